/*
 * A wizard form that leads the user from finding a vehicle or customer, through confirming their
 * data, to saving a new work order. The Next and Back buttons move between four tabs keyed
 * "busqueda", "vehiculo", "confirmacion" and "crear". A side tree uses the same keys, but it may
 * only jump to a tab that has already been shown, and the ActivateTab flags record which ones have
 * been. Every child control gets the same database connection and the same customer and
 * vehicle-specification datasets. The chosen customer id and vehicle id are carried between steps
 * in sCliente and iVehiculo. The last step saves the order inside one transaction, opens the new
 * order in its own window and closes the wizard.
 */
using System;
using System.Windows.Forms;
using Core.Lealtad.Clases;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Galnelin.WorkShop.DataSets;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Galnelin.Core;
using Galnelin.Core.Taller;
using Galnelin.Core.Users_Login;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;


namespace Galnelin.WorkShop
{
	/// <summary>
	/// Summary description for frmCrearOT.
	/// </summary>
	public class frmCrearOT : Form
	{

        private Panel pLeft;
        private UltraPictureBox uPic;
        private ImageList ilImages;
        private UltraTree uTree;
        private UltraPictureBox uPic1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabControl utTab;
        private cBuscarVehiculo cBuscarVehiculo1;
        private cBuscarCliente cBuscarCliente1;
        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private cSeleccionVehiculo cSeleccionVehiculo1;
        private cConfirmacionDatos cConfirmacionDatos1;
        private Panel panel2;
        private System.ComponentModel.IContainer components;
        private bool seleccionado;

        /// <summary>
        /// Four flags, indexed 0 to 3 for the "busqueda", "vehiculo", "confirmacion" and "crear"
        /// tabs. utTab_SelectedTabChanged sets a flag when its tab is shown, and
        /// uTree_BeforeActivate reads it to allow or cancel a tree jump. Only index 3 is ever
        /// cleared, when Back leaves the order tab.
        /// </summary>
        private bool[] ActivateTab ;
        
        /// <summary>
        /// Set only by the connection-string constructor. Dispose uses it to give the pooled
        /// connection back.
        /// </summary>
        private ConnectionPool cpPool;
        /// <summary>
        /// The one connection handed to every child control and used for every query and dialog in
        /// this form, so they all see the same session.
        /// </summary>
        private PgSqlConnection pscConnection ;
        private string sSucursal;
        /// <summary>
        /// Id of the chosen vehicle. Zero means no vehicle, and the confirmation step then sends
        /// the user back to the search tab.
        /// </summary>
        private int iVehiculo;
        /// <summary>
        /// Id of the chosen customer, as text. Null or empty means the vehicle's owner is unknown,
        /// which clears cConfirmacionDatos1.identificador.
        /// </summary>
        private string sCliente;
        private string sUsuario;
        /// <summary>
        /// True while this form owns a connection taken from the pool. Dispose returns it only in
        /// that case, and it is set to false once the connection is handed to the order window.
        /// </summary>
        private bool usaPool;


        private Bodega.frmValidarUsuario fForm;

        /// <summary>
        /// Fleet unit text filled by VerificaFlota. It is empty for customers that are not fleet
        /// customers.
        /// </summary>
        public string unidad_flota;

        private Galnelin.WorkShop.COrdenTrabajo.cPromociones cPromociones1;
        private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        private GroupBox groupBox1;
        private cCrearOT cCrearOT1;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Panel panel3;
        private Panel panel4;
        private Panel panel1;
        private UltraButton cmdAtras;
        private UltraButton cmdSiguiente;
        private UltraButton cmdCrearVehiculo;
        private UltraButton cmdCrearCliente;
        private UltraButton cmdCancelar;
        /// <summary>
        /// Both constructors set this and UserActual to the same user object.
        /// </summary>
        public UsersLogin usuario_logeado;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;

        private UsersLogin UserActual;

        /// <summary>
        /// Which search control the user last worked with. Next on the search tab reads it to
        /// choose the vehicle path (straight to confirmation) or the customer path (through vehicle
        /// selection).
        /// </summary>
        private bool isByVehicle = true;
        /// <summary>
        /// Salesperson code read from the order tab's combo on the final Next. It is passed to
        /// SalvarBaseDatos.
        /// </summary>
        public string codigovendedor = "";

        /// <summary>
        /// Takes a connection from the pool named by the connection string, so this form owns it
        /// and returns it in Dispose. InitializeComponent must run first, because the rest of the
        /// constructor writes into controls it creates.
        /// </summary>
        public frmCrearOT(string sConnectionString, string pSucursal, string pUsuario, UsersLogin pUsuarioLogeado)
		{
			InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(sConnectionString);

            pscConnection = cpPool.Open();
            usaPool = true;

            this.UserActual = usuario_logeado = pUsuarioLogeado;
            sSucursal = pSucursal;
            sUsuario = pUsuario;
			
			uTree.ExpandAll();
            cCrearOT1.User_Actual = pUsuarioLogeado;

            // All four flags start false, so the tree can't jump to any tab until that tab has
            // been shown once.
            this.ActivateTab = new bool[4];
            // The chained assignment hands one connection object to every child control.
            this.cBuscarCliente1.Connection = this.cBuscarVehiculo1.Connection = this.cConfirmacionDatos1.Connection = this.cCrearOT1.Connection = pscConnection;
            // Each control gets the same dsCliente1 instance. Rows one control loads are therefore
            // seen by the others, and so is clearing them in cmdCrearVehiculo_Click.
            this.cBuscarCliente1.Cliente = this.cBuscarVehiculo1.Cliente = this.cSeleccionVehiculo1.Cliente = this.cConfirmacionDatos1.Cliente = this.cCrearOT1.Cliente = this.dsCliente1;
            this.cBuscarCliente1.Especificaciones = this.cBuscarVehiculo1.Especificaciones = this.cSeleccionVehiculo1.Especificaciones = this.cConfirmacionDatos1.Especificaciones = this.dsVehiculoEspecificacion1;

            this.cConfirmacionDatos1.Sucursal = this.cCrearOT1.Sucursal = this.sSucursal;
            this.cConfirmacionDatos1.User = this.cCrearOT1.User = this.sUsuario;

            // CargarPromociones needs the branch and the connection, so both are set before it is
            // called.
            this.cPromociones1.Sucursal = sSucursal;
            this.cPromociones1.Conexion = pscConnection;
            this.cPromociones1.CargarPromociones();


            CargarImagenes();
		}

        /// <summary>
        /// Uses a connection owned by the caller. usaPool stays false, so Dispose leaves the
        /// connection open. The rest of the setup matches the other constructor.
        /// </summary>
        public frmCrearOT(PgSqlConnection pConnection, string pSucursal, string pUsuario, UsersLogin pUsuarioLogeado)
        {
            InitializeComponent();
            this.pscConnection = pConnection;
            usaPool = false;

            this.UserActual = usuario_logeado = pUsuarioLogeado;
            sSucursal = pSucursal;
            sUsuario = pUsuario;

            uTree.ExpandAll();
            cCrearOT1.User_Actual = pUsuarioLogeado;

            this.ActivateTab = new bool[4];
            this.cBuscarCliente1.Connection = this.cBuscarVehiculo1.Connection = this.cConfirmacionDatos1.Connection = this.cCrearOT1.Connection = pscConnection;
            this.cBuscarCliente1.Cliente = this.cBuscarVehiculo1.Cliente = this.cSeleccionVehiculo1.Cliente = this.cConfirmacionDatos1.Cliente = this.cCrearOT1.Cliente = this.dsCliente1;
            this.cBuscarCliente1.Especificaciones = this.cBuscarVehiculo1.Especificaciones = this.cSeleccionVehiculo1.Especificaciones = this.cConfirmacionDatos1.Especificaciones = this.dsVehiculoEspecificacion1;

            this.cConfirmacionDatos1.Sucursal = this.cCrearOT1.Sucursal = this.sSucursal;
            this.cConfirmacionDatos1.User = this.cCrearOT1.User = this.sUsuario;

            this.cPromociones1.Sucursal = sSucursal;
            this.cPromociones1.Conexion = pscConnection;
            this.cPromociones1.CargarPromociones();


            CargarImagenes();
        }

        /// <summary>
        /// Puts the logo and button icons from the resource class onto the controls at run time.
        /// </summary>
        private void CargarImagenes()
        {
            uPic.Image = RecursosOT.galnelin;

            cmdCancelar.Appearance.Image = RecursosOT.cancel;
            cmdAtras.Appearance.Image = RecursosOT.arrow_left;
            cmdSiguiente.Appearance.Image = RecursosOT.arrow_right;

            cmdCrearCliente.Appearance.Image = RecursosOT.user_add;
            cmdCrearVehiculo.Appearance.Image = RecursosOT.car_add;
           
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
            // Only a pooled connection this form still owns is returned. After a successful save
            // usaPool is false, and the order window returns the connection instead.
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;

            }
			if( disposing && components != null)
			{
				components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrearOT));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode5 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode6 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode7 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode8 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode9 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode10 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            Infragistics.Win.UltraWinTree.Override @override1 = new Infragistics.Win.UltraWinTree.Override();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7cmdAtras = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9copy = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6cmdSiguiente = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cBuscarCliente1 = new Galnelin.WorkShop.cBuscarCliente();
            this.cBuscarVehiculo1 = new Galnelin.WorkShop.cBuscarVehiculo();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cSeleccionVehiculo1 = new Galnelin.WorkShop.cSeleccionVehiculo();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cConfirmacionDatos1 = new Galnelin.WorkShop.cConfirmacionDatos();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cPromociones1 = new Galnelin.WorkShop.COrdenTrabajo.cPromociones();
            this.cCrearOT1 = new Galnelin.WorkShop.cCrearOT();
            this.ilImages = new System.Windows.Forms.ImageList();
            this.pLeft = new System.Windows.Forms.Panel();
            this.uPic1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.uTree = new Infragistics.Win.UltraWinTree.UltraTree();
            this.uPic = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdAtras = new Infragistics.Win.Misc.UltraButton();
            this.cmdSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.cmdCrearVehiculo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCrearCliente = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
            this.utTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cBuscarCliente1);
            this.ultraTabPageControl1.Controls.Add(this.cBuscarVehiculo1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(711, 512);
            // 
            // cBuscarCliente1
            // 
            this.cBuscarCliente1.Connection = null;
            this.cBuscarCliente1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cBuscarCliente1.Flat = true;
            this.cBuscarCliente1.GridBorderColor = System.Drawing.SystemColors.Control;
            this.cBuscarCliente1.Location = new System.Drawing.Point(0, 200);
            this.cBuscarCliente1.Name = "cBuscarCliente1";
            this.cBuscarCliente1.Size = new System.Drawing.Size(711, 312);
            this.cBuscarCliente1.TabIndex = 1;
            this.cBuscarCliente1.BuscarClicked += new Galnelin.WorkShop.cBuscarCliente.BuscarClickedHandler(this.cBuscarCliente1_BuscarClicked);
            this.cBuscarCliente1.ClienteEditKeyDown += new Galnelin.WorkShop.cBuscarCliente.ClienteEditKeyDownHandler(this.cBuscarCliente1_ClienteEditKeyDown);
            this.cBuscarCliente1.GridKeyDown += new Galnelin.WorkShop.cBuscarCliente.GridKeyDownHandler(this.cBuscarCliente1_GridKeyDown);
            this.cBuscarCliente1.Load += new System.EventHandler(this.cBuscarCliente1_Load);
            this.cBuscarCliente1.Enter += new System.EventHandler(this.cBuscarCliente1_Enter);
            // 
            // cBuscarVehiculo1
            // 
            this.cBuscarVehiculo1.Connection = null;
            this.cBuscarVehiculo1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cBuscarVehiculo1.Flat = true;
            this.cBuscarVehiculo1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cBuscarVehiculo1.GridBorderColor = System.Drawing.SystemColors.Control;
            this.cBuscarVehiculo1.IncludeCliente = false;
            this.cBuscarVehiculo1.Location = new System.Drawing.Point(0, 0);
            this.cBuscarVehiculo1.Name = "cBuscarVehiculo1";
            this.cBuscarVehiculo1.Size = new System.Drawing.Size(711, 200);
            this.cBuscarVehiculo1.TabIndex = 0;
            this.cBuscarVehiculo1.BuscarClicked += new Galnelin.WorkShop.cBuscarVehiculo.BuscarClickedHandler(this.cBuscarVehiculo1_BuscarClicked);
            this.cBuscarVehiculo1.VehiculoEditKeyDown += new Galnelin.WorkShop.cBuscarVehiculo.VehiculoEditKeyDownHandler(this.cBuscarVehiculo1_VehiculoEditKeyDown);
            this.cBuscarVehiculo1.GridKeyDown += new Galnelin.WorkShop.cBuscarVehiculo.GridKeyDownHandler(this.cBuscarVehiculo1_GridKeyDown);
            this.cBuscarVehiculo1.Enter += new System.EventHandler(this.cBuscarVehiculo1_Enter);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.cSeleccionVehiculo1);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(711, 512);
            this.ultraTabPageControl2.Enter += new System.EventHandler(this.ultraTabPageControl2_Enter);
            // 
            // cSeleccionVehiculo1
            // 
            this.cSeleccionVehiculo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cSeleccionVehiculo1.Flat = true;
            this.cSeleccionVehiculo1.GridBorderColor = System.Drawing.SystemColors.Control;
            this.cSeleccionVehiculo1.Location = new System.Drawing.Point(0, 4);
            this.cSeleccionVehiculo1.Name = "cSeleccionVehiculo1";
            this.cSeleccionVehiculo1.Size = new System.Drawing.Size(711, 508);
            this.cSeleccionVehiculo1.TabIndex = 2;
            this.cSeleccionVehiculo1.GridKeyDown += new Galnelin.WorkShop.cSeleccionVehiculo.GridKeyDownHandler(this.cSeleccionVehiculo1_GridKeyDown);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(711, 4);
            this.panel2.TabIndex = 1;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cConfirmacionDatos1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(711, 512);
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
            this.cConfirmacionDatos1.PresentarOpciones = true;
            this.cConfirmacionDatos1.PresentarVehiculo = true;
            this.cConfirmacionDatos1.Size = new System.Drawing.Size(711, 512);
            this.cConfirmacionDatos1.Sucursal = null;
            this.cConfirmacionDatos1.TabIndex = 1;
            this.cConfirmacionDatos1.User = null;
            this.cConfirmacionDatos1.ModificarClienteClicked += new Galnelin.WorkShop.cConfirmacionDatos.ModificarClienteClickedHandler(this.cConfirmacionDatos1_ModificarClienteClicked);
            this.cConfirmacionDatos1.ModificarVehiculoClicked += new Galnelin.WorkShop.cConfirmacionDatos.ModificarVehiculoClickedHandler(this.cConfirmacionDatos1_ModificarVehiculoClicked);
            this.cConfirmacionDatos1.Load += new System.EventHandler(this.cConfirmacionDatos1_Load);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.groupBox1);
            this.ultraTabPageControl4.Controls.Add(this.cCrearOT1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(711, 512);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cPromociones1);
            this.groupBox1.Location = new System.Drawing.Point(25, 233);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(674, 271);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Listado de Promociones GALNELIN";
            // 
            // cPromociones1
            // 
            this.cPromociones1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cPromociones1.Conexion = null;
            this.cPromociones1.Location = new System.Drawing.Point(9, 19);
            this.cPromociones1.Name = "cPromociones1";
            this.cPromociones1.OrdenTrabajoID = 0;
            this.cPromociones1.Size = new System.Drawing.Size(656, 244);
            this.cPromociones1.Sucursal = null;
            this.cPromociones1.TabIndex = 2;
            this.cPromociones1.Transaccion = null;
            // 
            // cCrearOT1
            // 
            this.cCrearOT1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cCrearOT1.Flat = false;
            this.cCrearOT1.GridBorderColor = System.Drawing.Color.Empty;
            this.cCrearOT1.Location = new System.Drawing.Point(16, 7);
            this.cCrearOT1.Name = "cCrearOT1";
            this.cCrearOT1.Size = new System.Drawing.Size(690, 225);
            this.cCrearOT1.TabIndex = 4;
            this.cCrearOT1.gFocus += new Galnelin.WorkShop.frmCrearOT.GiveFocusHandler(this.cCrearOT1_GiveFocus);
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.uPic1);
            this.pLeft.Controls.Add(this.uTree);
            this.pLeft.Controls.Add(this.uPic);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(180, 548);
            this.pLeft.TabIndex = 0;
            // 
            // uPic1
            // 
            appearance7.BackColor = System.Drawing.SystemColors.MenuHighlight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.uPic1.Appearance = appearance7;
            this.uPic1.BorderShadowColor = System.Drawing.Color.Empty;
            this.uPic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uPic1.Location = new System.Drawing.Point(0, 335);
            this.uPic1.Name = "uPic1";
            this.uPic1.Size = new System.Drawing.Size(180, 213);
            this.uPic1.TabIndex = 5;
            this.uPic1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uPic1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // uTree
            // 
            this.uTree.AllowKeyboardSearch = false;
            appearance9.BackColor = System.Drawing.SystemColors.MenuHighlight;
            appearance9.BackColor2 = System.Drawing.SystemColors.Control;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Container;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.uTree.Appearance = appearance9;
            this.uTree.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uTree.Dock = System.Windows.Forms.DockStyle.Top;
            this.uTree.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.uTree.HideSelection = false;
            this.uTree.ImageList = this.ilImages;
            this.uTree.Location = new System.Drawing.Point(0, 79);
            this.uTree.Name = "uTree";
            this.uTree.NodeConnectorColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.uTree.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.None;
            ultraTreeNode5.Key = "inicio";
            ultraTreeNode6.Key = "busqueda";
            ultraTreeNode6.Text = "Buscar Vehiculo / Cliente";
            ultraTreeNode7.Key = "vehiculo";
            ultraTreeNode7.Text = "Buscar Vehiculo";
            ultraTreeNode8.Key = "confirmacion";
            ultraTreeNode8.Text = "Confirmación de Datos";
            ultraTreeNode9.Key = "crear";
            ultraTreeNode9.Text = "Crear Orden Trabajo";
            ultraTreeNode5.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode6,
            ultraTreeNode7,
            ultraTreeNode8,
            ultraTreeNode9});
            ultraTreeNode5.Text = "Inicio";
            ultraTreeNode10.Key = "fin";
            ultraTreeNode10.Text = "Finalizo";
            this.uTree.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode5,
            ultraTreeNode10});
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            appearance6.Cursor = System.Windows.Forms.Cursors.No;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            appearance6.Image = 0;
            @override1.ActiveNodeAppearance = appearance6;
            @override1.BorderStyleNode = Infragistics.Win.UIElementBorderStyle.None;
            @override1.ItemHeight = 40;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BackColor2 = System.Drawing.Color.Transparent;
            appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance12.Image = 1;
            @override1.NodeAppearance = appearance12;
            @override1.NodeDoubleClickAction = Infragistics.Win.UltraWinTree.NodeDoubleClickAction.ToggleExpansion;
            @override1.ReserveImageSpace = Infragistics.Win.DefaultableBoolean.True;
            @override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.None;
            @override1.ShowExpansionIndicator = Infragistics.Win.UltraWinTree.ShowExpansionIndicator.Never;
            this.uTree.Override = @override1;
            this.uTree.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.WhenNeeded;
            this.uTree.Size = new System.Drawing.Size(180, 256);
            this.uTree.TabIndex = 4;
            this.uTree.TabStop = false;
            this.uTree.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uTree.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.uTree.BeforeActivate += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.uTree_BeforeActivate);
            // 
            // uPic
            // 
            appearance18.BackColor = System.Drawing.SystemColors.MenuHighlight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.uPic.Appearance = appearance18;
            this.uPic.BorderShadowColor = System.Drawing.Color.Empty;
            this.uPic.Dock = System.Windows.Forms.DockStyle.Top;
            this.uPic.ImageTransparentColor = System.Drawing.Color.White;
            this.uPic.Location = new System.Drawing.Point(0, 0);
            this.uPic.Name = "uPic";
            this.uPic.Size = new System.Drawing.Size(180, 79);
            this.uPic.TabIndex = 60;
            this.uPic.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.uPic.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // utTab
            // 
            this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTab.Controls.Add(this.ultraTabPageControl1);
            this.utTab.Controls.Add(this.ultraTabPageControl2);
            this.utTab.Controls.Add(this.ultraTabPageControl3);
            this.utTab.Controls.Add(this.ultraTabPageControl4);
            this.utTab.Controls.Add(this.ultraTabPageControl5);
            this.utTab.Controls.Add(this.ultraTabPageControl6);
            this.utTab.Controls.Add(this.ultraTabPageControl7);
            this.utTab.Controls.Add(this.ultraTabPageControl8);
            this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utTab.Location = new System.Drawing.Point(0, 0);
            this.utTab.Name = "utTab";
            this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTab.Size = new System.Drawing.Size(711, 512);
            this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.utTab.TabIndex = 1;
            ultraTab1.Key = "busqueda";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.Key = "vehiculo";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.Key = "confirmacion";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "tab3";
            ultraTab4.Key = "crear";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "tab4";
            this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.utTab.TabStop = false;
            this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(711, 512);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(711, 512);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(711, 512);
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(711, 512);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(711, 512);
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(180, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(711, 548);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.utTab);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(711, 512);
            this.panel4.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdAtras);
            this.panel1.Controls.Add(this.cmdSiguiente);
            this.panel1.Controls.Add(this.cmdCrearVehiculo);
            this.panel1.Controls.Add(this.cmdCrearCliente);
            this.panel1.Controls.Add(this.cmdCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 512);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(711, 36);
            this.panel1.TabIndex = 3;
            // 
            // cmdAtras
            // 
            appearance7cmdAtras.BackColor = System.Drawing.SystemColors.Control;
            appearance7cmdAtras.BackColor2 = System.Drawing.Color.White;
            appearance7cmdAtras.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7cmdAtras.BorderColor = System.Drawing.SystemColors.Control;
            appearance7cmdAtras.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7cmdAtras.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdAtras.Appearance = appearance7cmdAtras;
            this.cmdAtras.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdAtras.Location = new System.Drawing.Point(527, 0);
            this.cmdAtras.Name = "cmdAtras";
            this.cmdAtras.Size = new System.Drawing.Size(92, 36);
            this.cmdAtras.TabIndex = 3;
            this.cmdAtras.TabStop = false;
            this.cmdAtras.Text = "Atras";
            this.cmdAtras.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdAtras.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdAtras.Click += new System.EventHandler(this.cmdAtras_Click);
            // 
            // cmdSiguiente
            // 
            appearance9copy.BackColor = System.Drawing.SystemColors.Control;
            appearance9copy.BackColor2 = System.Drawing.Color.White;
            appearance9copy.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9copy.BorderColor = System.Drawing.SystemColors.Control;
            appearance9copy.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9copy.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdSiguiente.Appearance = appearance9copy;
            this.cmdSiguiente.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdSiguiente.Location = new System.Drawing.Point(619, 0);
            this.cmdSiguiente.Name = "cmdSiguiente";
            this.cmdSiguiente.Size = new System.Drawing.Size(92, 36);
            this.cmdSiguiente.TabIndex = 4;
            this.cmdSiguiente.TabStop = false;
            this.cmdSiguiente.Text = "Siguiente";
            this.cmdSiguiente.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdSiguiente.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdSiguiente.Click += new System.EventHandler(this.cmdSiguiente_Click);
            // 
            // cmdCrearVehiculo
            // 
            appearance6cmdSiguiente.BackColor = System.Drawing.SystemColors.Control;
            appearance6cmdSiguiente.BackColor2 = System.Drawing.Color.White;
            appearance6cmdSiguiente.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6cmdSiguiente.ForeColor = System.Drawing.Color.Black;
            appearance6cmdSiguiente.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6cmdSiguiente.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCrearVehiculo.Appearance = appearance6cmdSiguiente;
            this.cmdCrearVehiculo.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdCrearVehiculo.Location = new System.Drawing.Point(184, 0);
            this.cmdCrearVehiculo.Name = "cmdCrearVehiculo";
            this.cmdCrearVehiculo.Size = new System.Drawing.Size(92, 36);
            this.cmdCrearVehiculo.TabIndex = 2;
            this.cmdCrearVehiculo.TabStop = false;
            this.cmdCrearVehiculo.Text = "Crear Vehiculo";
            this.cmdCrearVehiculo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCrearVehiculo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCrearVehiculo.Click += new System.EventHandler(this.cmdCrearVehiculo_Click);
            // 
            // cmdCrearCliente
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Control;
            appearance10.ForeColor = System.Drawing.Color.Black;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCrearCliente.Appearance = appearance10;
            this.cmdCrearCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdCrearCliente.Location = new System.Drawing.Point(92, 0);
            this.cmdCrearCliente.Name = "cmdCrearCliente";
            this.cmdCrearCliente.Size = new System.Drawing.Size(92, 36);
            this.cmdCrearCliente.TabIndex = 1;
            this.cmdCrearCliente.TabStop = false;
            this.cmdCrearCliente.Text = "Crear Cliente";
            this.cmdCrearCliente.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCrearCliente.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCrearCliente.Visible = false;
            this.cmdCrearCliente.Click += new System.EventHandler(this.cmdCrearCliente_Click);
            // 
            // cmdCancelar
            // 
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Control;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCancelar.Appearance = appearance8;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmdCancelar.Location = new System.Drawing.Point(0, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(92, 36);
            this.cmdCancelar.TabIndex = 0;
            this.cmdCancelar.TabStop = false;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCancelar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmCrearOT
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(891, 548);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pLeft);
            this.KeyPreview = true;
            this.Name = "frmCrearOT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asistente para Crear una Orden de Trabajo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCrearOT_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCrearOT_KeyDown);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
            this.utTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	
        /// <summary>
        /// Hover styling: highlight border and a vertical gradient. The sender is cast to
        /// UltraButton, so this handler only suits UltraButton events.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, System.EventArgs e)
        {
            UltraButton btn = (UltraButton) sender;
            
            btn.Appearance.BorderColor = Color.FromKnownColor(KnownColor.Highlight);
            btn.Appearance.BackColor = Color.FromKnownColor(KnownColor.InactiveCaptionText);
            btn.Appearance.BackColor2 = Color.White;
            btn.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        }

        /// <summary>
        /// Puts the hovered button back to flat Control colours with no gradient.
        /// </summary>
        private void ultraButton1_MouseLeave(object sender, System.EventArgs e)
        {
            UltraButton btn = (UltraButton) sender;
            
            btn.Appearance.BorderColor = Color.FromKnownColor(KnownColor.Control);
            btn.Appearance.BackColor = Color.FromKnownColor(KnownColor.Control);
            btn.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None ;
        }

        /// <summary>
        /// Runs on every tab change, including the ones Next, Back and the tree make in code. For
        /// each tab it marks the tab as visited, moves the tree's active node to match, and sets
        /// which buttons are shown or enabled.
        /// </summary>
        private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            switch (e.Tab.Key)
            { 
                case "busqueda":
                    // The flag is set before the node is activated. If uTree_BeforeActivate runs
                    // for this change, it then finds the tab allowed and does not cancel it.
                    this.ActivateTab[0] = true;
                    uTree.ActiveNode = uTree.GetNodeByKey("busqueda");
                    cmdAtras.Visible = false;
                    cmdCrearCliente.Enabled = true;
                    cmdCrearVehiculo.Enabled = true;
                    cBuscarVehiculo1.Focus();
                    break;
                case "vehiculo":
                    this.ActivateTab[1] = true;
                    uTree.ActiveNode = uTree.GetNodeByKey("vehiculo");
                    cmdAtras.Visible = true;
                    cmdCrearCliente.Enabled = false;
                    cmdCrearVehiculo.Enabled = true;
                    break;
                case "confirmacion":
                    this.ActivateTab[2] = true;
                    uTree.ActiveNode = uTree.GetNodeByKey("confirmacion");
                    // The customer and vehicle are loaded here, on entering the tab. Callers must
                    // therefore set sCliente and iVehiculo before they switch to this tab.
                    cConfirmacionDatos1.LoadCliente(sCliente, iVehiculo);
                    cmdAtras.Visible = true;
                    cmdCrearVehiculo.Enabled = false;
                    cmdCrearCliente.Enabled = false;
                    break;
                case "crear":
                    // The invoice header is cleared and loaded again each time the order tab is
                    // entered.
                    cCrearOT1.cEncabezadoFactura1.Sucursal = sSucursal;
                    cCrearOT1.cEncabezadoFactura1.LimpiarControl();

                    // Builds the owner's name from the first customer row, so at least one row
                    // must be loaded. A missing part adds only its separating space: salutation
                    // "X", first name "A", empty second name, surname "B" and empty second surname
                    // give "X A  B", with two spaces inside. Trim removes only the ends.
                    cCrearOT1.txtDueñoVehiculo.Value = ((dsCliente1.cliente.Rows[0] as DataSets.dsCliente.clienteRow)["saludo"] + " " + (dsCliente1.cliente.Rows[0] as DataSets.dsCliente.clienteRow)["nombre1"] + " " + (dsCliente1.cliente.Rows[0] as DataSets.dsCliente.clienteRow)["nombre2"] + " " + (dsCliente1.cliente.Rows[0] as DataSets.dsCliente.clienteRow)["apellido1"] + " " + (dsCliente1.cliente.Rows[0] as DataSets.dsCliente.clienteRow)["apellido2"]).Trim();

                    cCrearOT1.cEncabezadoFactura1.chkFacturarANombreDelDueño.Visible = true;
                    // The plate comes from the first vehicle row in the shared customer dataset.
                    cCrearOT1.txtPlaca.Value = dsCliente1.vehiculo[0].placa;

                    cPromociones1.CargarPromociones();

                    this.ActivateTab[3] = true;
                    uTree.ActiveNode = uTree.GetNodeByKey("crear");
                    cmdAtras.Visible = true;
                    cmdCrearVehiculo.Enabled = false;
                    cmdCrearCliente.Enabled = false;
                    // The loyalty-card prompt opens on every entry to this tab, including a return
                    // after Back.
                    LlamarFuncionAsignarCliente(ClienteLealtad.TipoCliente_Lealtad.SoloPuntos);
                    break;
            }
        }

        /// <summary>
        /// Only the points-only loyalty type does anything. It shows a card-swipe dialog. If the
        /// user accepts, the invoice header's exclusive customer is set to the card's customer,
        /// unless that customer is already set. A cancelled swipe just sends focus to the customer
        /// name field.
        /// </summary>
        private void LlamarFuncionAsignarCliente(ClienteLealtad.TipoCliente_Lealtad tipoCliente_Lealtad)
        {
            if (tipoCliente_Lealtad == ClienteLealtad.TipoCliente_Lealtad.SoloPuntos)
            {
                Galnelin.Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta frm = new Bodega.V2.Facturacion.Forms.frmDeslizarTarjeta(pscConnection, ClienteLealtad.TipoCliente_Lealtad.SoloPuntos);


                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A field counts as empty whether it holds DBNull or null.
                    if (cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value == DBNull.Value ||
                        cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value == null)
                    {
                        // When no customer was set before, the credit customer and customer
                        // objects and the credit account are reset before the card's id is stored.
                        // No earlier credit selection is left over.
                        cCrearOT1.cEncabezadoFactura1.ClienteCredito = new ClienteCredito(pscConnection); 
                        cCrearOT1.cEncabezadoFactura1.Cliente = new Cliente(pscConnection);

                        cCrearOT1.cEncabezadoFactura1.txtCuentaCredito.Value = DBNull.Value;

                        cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value = frm.ClienteID_Encontrado;
                        cCrearOT1.User_Actual = UserActual;

                        Galnelin.Bodega.frmResumenDatosClienteLealtad frmResumen = new Bodega.frmResumenDatosClienteLealtad(pscConnection, frm.Cliente_Lealtad_Encontrado.Cliente_Lealtad_Asociado, sSucursal);
                        // The loyalty summary dialog is owned by this form's parent, not by the
                        // form itself.
                        frmResumen.ShowDialog(this.Parent);
                    }
                    else
                    {
                        // Swiping the same card again does nothing. Only a different customer id
                        // replaces the header data and shows the summary.
                        if (Convert.ToInt32(cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value) != frm.ClienteID_Encontrado)
                        {
                            cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value = frm.ClienteID_Encontrado;
                            cCrearOT1.cEncabezadoFactura1.ClienteCredito = new ClienteCredito(pscConnection); 
                            cCrearOT1.cEncabezadoFactura1.Cliente = new Cliente(pscConnection);
                            cCrearOT1.User_Actual = UserActual;
                            cCrearOT1.cEncabezadoFactura1.txtCuentaCredito.Value = DBNull.Value;

                            Galnelin.Bodega.frmResumenDatosClienteLealtad frmResumen = new Bodega.frmResumenDatosClienteLealtad(pscConnection, frm.Cliente_Lealtad_Encontrado.Cliente_Lealtad_Asociado, sSucursal);
                            frmResumen.ShowDialog(this.Parent);
                        }
                    }
                }
                else
                {
                    cCrearOT1.User_Actual = UserActual;
                    cCrearOT1.cEncabezadoFactura1.txtNombreCliente.Focus();
                }
            }          
        }

        /// <summary>
        /// Tree nodes use the same keys as the tabs. A click on a step node selects its tab only if
        /// that tab's ActivateTab flag is set; otherwise the activation is cancelled. The root
        /// "inicio" node, the "fin" node and any other key always fall to default and are
        /// cancelled.
        /// </summary>
        private void uTree_BeforeActivate(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            switch (e.TreeNode.Key)
            {
                case "busqueda":
                    if (this.ActivateTab[0])
                        utTab.SelectedTab = utTab.Tabs["busqueda"];
                    else
                        e.Cancel = true;
                    break;
                case "vehiculo":
                    if (this.ActivateTab[1])
                        utTab.SelectedTab = utTab.Tabs["vehiculo"];
                    else
                        e.Cancel = true;
                    break;
                case "confirmacion":
                    if (this.ActivateTab[2])
                        utTab.SelectedTab = utTab.Tabs["confirmacion"];
                    else
                        e.Cancel = true;
                    break;
                case "crear":
                    if (this.ActivateTab[3])
                        utTab.SelectedTab = utTab.Tabs["crear"];
                    else
                        e.Cancel = true;
                    break;   
                default:
                    e.Cancel = true;
                    break;
            }
                
        }
      
		/// <summary>
		/// Searching by customer selects the customer path. The DsClubs data is copied across so
		/// both search controls share it.
		/// </summary>
		private void cBuscarCliente1_BuscarClicked()
		{
            isByVehicle = false;
            cBuscarVehiculo1.DsClubs = cBuscarCliente1.DsClubs;
		}

		/// <summary>
		/// Ctrl+Enter in the customer field only moves focus to Next. It does not advance the
		/// wizard.
		/// </summary>
		private void cBuscarCliente1_ClienteEditKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				cmdSiguiente.Focus();
			}
		}

		/// <summary>
		/// Just entering the customer search switches the path to customer, even before a search is
		/// run.
		/// </summary>
		private void cBuscarCliente1_Enter(object sender, System.EventArgs e)
		{
            isByVehicle = false;
            cBuscarCliente1.DsClubs = cBuscarVehiculo1.DsClubs;
		}

		/// <summary>
		/// In the customer grid, Enter advances the wizard and Ctrl+Enter only moves focus to Next.
		/// </summary>
		private void cBuscarCliente1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (e.Control)
				{
					cmdSiguiente.Focus();
				}
				else
				{
					cmdSiguiente_Click(sender, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Searching by vehicle selects the vehicle path, and the vehicle control's DsClubs is
		/// copied to the customer control.
		/// </summary>
		private void cBuscarVehiculo1_BuscarClicked()
		{
            isByVehicle = true;
			cBuscarCliente1.DsClubs  = cBuscarVehiculo1.DsClubs;
		}

		/// <summary>
		/// Ctrl+Enter in the vehicle field moves focus on to the customer search. Note that
		/// entering it switches isByVehicle to false.
		/// </summary>
		private void cBuscarVehiculo1_VehiculoEditKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.Return)
			{
				cBuscarCliente1.Focus();
			}
		}

		/// <summary>
		/// Entering the vehicle search switches the path back to vehicle.
		/// </summary>
		private void cBuscarVehiculo1_Enter(object sender, System.EventArgs e)
		{
            isByVehicle = true;
			cBuscarVehiculo1.DsClubs = cBuscarCliente1.DsClubs;
		}

		/// <summary>
		/// In the vehicle grid, Enter advances the wizard and Ctrl+Enter puts focus back on the
		/// vehicle search control.
		/// </summary>
		private void cBuscarVehiculo1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if (e.Control)
				{
					cBuscarVehiculo1.Focus();
				}
				else
				{
					cmdSiguiente_Click(sender, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Runs the step for the current tab. Search leads to confirmation or to vehicle selection.
		/// Vehicle selection leads to confirmation or back to search. Confirmation leads to the
		/// order tab or back to search. On the order tab it validates and saves. Key handlers and
		/// cmdCrearCliente_Click also call it.
		/// </summary>
		private void cmdSiguiente_Click(object sender, EventArgs e)
		{
            switch (utTab.SelectedTab.Key)
            {
                case "busqueda":
                    // Vehicle path: the vehicle search already knows the vehicle and its owner, so
                    // the vehicle-selection tab is skipped.
                    if (isByVehicle)                    
                    {
                        // Both ids are set before the tab switch, because the tab-change handler
                        // loads them into the confirmation control.
                        iVehiculo = cBuscarVehiculo1.SelectedVehiculo;
                        sCliente = cBuscarVehiculo1.SelectedCliente;
                        utTab.SelectedTab = utTab.Tabs["confirmacion"];
                        cConfirmacionDatos1.DsClubs = cBuscarVehiculo1.DsClubs;
                        cConfirmacionDatos1.doFilter(sCliente, iVehiculo);
                        // The owner is unknown when no customer came with the vehicle. The
                        // confirmation step later makes the user assign one.
                        if (sCliente == String.Empty || sCliente == null)
                        {
                            cConfirmacionDatos1.identificador = false;//es un vehiculo de un dueño desconocido o nuevo
                        }
                        else
                        {
                            cConfirmacionDatos1.identificador = true; //es un vehiculo de un cliente ya conocido
                        }
                        cmdSiguiente.Focus();
                    }
                    else
                    {
                        // Customer path: it can't go on without a selected customer. The user is
                        // warned and stays on the search tab.
                        if (cBuscarCliente1.SelectedCliente == string.Empty || cBuscarCliente1.SelectedCliente == null)
                        {
                            AlertasSistema.Warning("¡Por favor seleccione un cliente del listado para continuar!");
                            return;
                        }
                        sCliente = cBuscarCliente1.SelectedCliente;
                        utTab.SelectedTab = utTab.Tabs["vehiculo"];
                        cSeleccionVehiculo1.DsClubs = cBuscarCliente1.DsClubs;
                        // The earlier vehicle choice and the grid filters are cleared, so the list
                        // shows only this customer's vehicles and nothing is pre-selected.
                        cSeleccionVehiculo1.BVehiculoSeleccionado = false;
                        cSeleccionVehiculo1.grdVehiculo.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                        cSeleccionVehiculo1.DoFilter(sCliente);
                        cSeleccionVehiculo1.Focus();
                    }
                    break;
                case "vehiculo":
                    // It continues only when the list has rows, a row has been chosen and its id
                    // is positive. Any other case warns the user and returns to search with Create
                    // Vehicle enabled.
                    if (cSeleccionVehiculo1.HasElements)
                    {
                        if (cSeleccionVehiculo1.BVehiculoSeleccionado && cSeleccionVehiculo1.SelectedVehiculo > 0)
                        {
                            iVehiculo = cSeleccionVehiculo1.SelectedVehiculo;
                           
                            
                            cmdSiguiente.Enabled = true;
                            cSeleccionVehiculo1.Focus();
                            // An exception thrown while switching, for example from the
                            // confirmation load in the tab-change handler, is shown as a message.
                            // The filter below still runs.
                            try
                            {
                                this.utTab.SelectedTab = utTab.Tabs["confirmacion"];
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message + "\n" + ex.Source);
                            }
                            cConfirmacionDatos1.DsClubs = cBuscarCliente1.DsClubs;
                            cConfirmacionDatos1.doFilter(sCliente, iVehiculo);
                            if (sCliente == String.Empty || sCliente == null)
                            {
                                cConfirmacionDatos1.identificador = false;//es un vehiculo de un dueño desconocido o nuevo
                            }
                            else
                            {
                                cConfirmacionDatos1.identificador = true; //es un vehiculo de un cliente ya conocido
                            }
                            cmdSiguiente.Focus();
                        }
                        else
                        {
                            AlertasSistema.Warning("Usted debe asignar o crear un vehiculo a esta orden!");
                            utTab.SelectedTab = utTab.Tabs["busqueda"];
                            cmdCrearVehiculo.Enabled = true;
                            cmdSiguiente.Enabled = true;
                            cmdCrearVehiculo.Focus();
                        }
                    }
                    else
                    {
                        AlertasSistema.Warning("Usted debe asignar o crear un vehiculo a esta orden!");
                        utTab.SelectedTab = utTab.Tabs["busqueda"];
                        cmdCrearVehiculo.Enabled = true;
                        cmdSiguiente.Enabled = true;
                        cmdCrearVehiculo.Focus();
                    }
                    break;
                case "confirmacion":
                    // A zero vehicle id means none was chosen or created. The user is returned to
                    // search.
                    if (iVehiculo == 0)
                    {
                        AlertasSistema.Warning("Usted debe asignar o crear un vehiculo a esta orden!");
                        utTab.SelectedTab = utTab.Tabs["busqueda"];
                        cmdCrearVehiculo.Enabled = true;
                        cmdCrearVehiculo.Focus();

                        break;
                    }
                    cmdSiguiente.Enabled = true;
                    // The owner is unknown, so the change-owner action of the confirmation control
                    // is started and the step stops here.
                    if (cConfirmacionDatos1.identificador == false)
                    {
                        AlertasSistema.Warning("Usted Debe Asignar un Cliente a este Vehiculo");
                        cConfirmacionDatos1.cmdCambiarDuenioVehiculo_Click(sender, e);
                        break;
                    }

                    // The fleet check runs before the order tab opens. Its dialog may ask for a
                    // unit number first.
                    VerificaFlota(cConfirmacionDatos1.SelectedCliente, iVehiculo);
                    utTab.SelectedTab = utTab.Tabs["crear"];
                    // The row is added after the tab switch. Entering the tab clears and reloads
                    // the header, and the new row is then filtered to this customer and vehicle.
                    // A row left from an earlier visit (the tree led away) is thrown away first.
                    cCrearOT1.OrdenTrabajo.Clear();
                    cCrearOT1.AddRow();
                    // The salesperson combo is emptied, so the user must pick one. The order step
                    // rejects an empty value.
                    cCrearOT1.cmbVendedor.Value = null;
                    cCrearOT1.DoFilter(sCliente, iVehiculo);
                    cmdCrearCliente.Enabled = false;
                    cmdCrearVehiculo.Enabled = false;

                    cCrearOT1.Focus();
                    break;
                case "crear":

                    try
                    {
                        // An empty combo has a null Value, and ToString then throws. The catch
                        // turns this into the "salesperson empty" message and stops the step.
                        codigovendedor = cCrearOT1.cmbVendedor.Value.ToString().Trim();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("El campo vendedor esta vacio, Por favor ingrese este dato!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cCrearOT1.Focus();
                        return;
                    }

                    // A contact is required only when the active order row has none and the first
                    // customer row is flagged es_empresa.
                    if(cCrearOT1.grdOT.ActiveRow.Cells["contactoid"].Value == System.DBNull.Value)
                        if(Convert.ToBoolean(dsCliente1.cliente.Rows[0]["es_empresa"]))
                        {
                            System.Windows.Forms.MessageBox.Show("Se necesita al menos un contacto!");
                            break;
                        }
                    
                    try
                    {

                        // isOk validates the order and reports, through these two ref flags,
                        // whether overdue balances and the credit limit were authorized. The flags
                        // are saved with the order later.
                        bool AutorizacionSaldosVencidos = false, AutorizacionLimiteCredito = false;
                        cCrearOT1.User_Actual = UserActual;
                        if (cCrearOT1.isOk(ref AutorizacionSaldosVencidos, ref AutorizacionLimiteCredito))
                        {
                            // The default button is No, so pressing Enter in the dialog does not
                            // create the order.
                            DialogResult resultado = MessageBox.Show("¿Confirmar la creacion de la orden de trabajo?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                            if (resultado == DialogResult.No || resultado == DialogResult.None || resultado == DialogResult.Cancel)
                                break;

                            // The order is built from the first row of the order dataset that the
                            // order tab fills.
                            DataSets.dsOrdenTrabajo.ordentrabajoRow ordenDatos = (DataSets.dsOrdenTrabajo.ordentrabajoRow)cCrearOT1.OrdenTrabajo.ordentrabajo.Rows[0];

                            OrdenTrabajo ordenTrabajo = new OrdenTrabajo(pscConnection);
                            ordenTrabajo.AgregarRegistro();
                            if (!ordenDatos.IsclienteidNull())
                                ordenTrabajo.CodigoCliente = ordenDatos.clienteid;
                            if (!ordenDatos.IscontactoidNull())
                                ordenTrabajo.CodigoContacto = ordenDatos.contactoid;
                            ordenTrabajo.CodigoVehiculo = ordenDatos.vehiculoid;
                            ordenTrabajo.Fecha = ordenDatos.fecha;
                            ordenTrabajo.TipoCliente = ordenDatos.tipocliente;
                            ordenTrabajo.TipoFactura = ordenDatos.tipofactura;

                            
                            // A non-empty credit account means the invoice carries the credit
                            // customer's name. Otherwise it carries the name typed in the header.
                            if (cCrearOT1.cEncabezadoFactura1.CuentaCredito != "")
                            {
                                ordenTrabajo.NombreClienteEnFactura = cCrearOT1.cEncabezadoFactura1.ClienteCredito.Nombre;
                            }
                            else
                            {
                                ordenTrabajo.NombreClienteEnFactura = cCrearOT1.cEncabezadoFactura1.NombreCliente;
                            }
                            // A credit invoice needs a non-empty account that RecuperarRegistro
                            // finds. Otherwise the step returns before anything is saved.
                            if (ordenDatos.tipofactura == 2)//2 = credito
                            {
                                if (ordenDatos.cuentacredito == "" || !new ClienteCredito(pscConnection).RecuperarRegistro(ordenDatos.cuentacredito))
                                {
                                    AlertasSistema.Error("No se puede comprobar la cuenta credito, favor verifique la cuenta credito.");
                                    return;
                                }
                                ordenTrabajo.CuentaCredito = ordenDatos.cuentacredito;
                            }
                            ordenTrabajo.codigotipoprecio = cCrearOT1.CodigoListaPrecio;
                            ordenTrabajo.DiasCredito = ordenDatos.diascredito;
                            ordenTrabajo.TipoOrden = cCrearOT1.cmbTipoOrden.Value.ToString();
                            if (ordenDatos.IsordencompraNull())
                                ordenTrabajo.OrdenCompra = "";
                            else
                                ordenTrabajo.OrdenCompra = ordenDatos.ordencompra;
                            ordenTrabajo.Sucursal = sSucursal;

                            // Any customer type other than 1 needs authorization level 15 at this
                            // branch. A user without it gets a GalnelinException, caught just
                            // below, which offers a password dialog instead.
                            if (ordenTrabajo.TipoCliente != 1)
                            {
                                try
                                {
                                    if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado.Trim(), 15, sSucursal.Trim()))
                                    {
                                        this.DialogResult = DialogResult.OK;
                                    }
                                    else
                                    {
                                        throw new GalnelinException("¡El usuario logueado no tiene permisos de Gerencia! Debe solicitar autorización");
                                    }
                                }
                                catch (GalnelinException)
                                {
                                    bool autorizado = false;
                                    if (AlertasSistema.Question("Usted no tiene los permisos necesario para realizar esta operación, ¿Desea ingresar una clave?") == DialogResult.Yes)
                                    {
                                        var f = new Galnelin.Core.Users_Login.frmValidarNivelAutorizacionConClave(pscConnection, 15, sSucursal.Trim());

                                        if (f.ShowDialog(this) == DialogResult.OK)
                                            autorizado = true;
                                        else
                                            AlertasSistema.Error("No tiene autorizacion para realizar esta tarea.");
                                    }
                                    // If the user declines the password prompt or the password
                                    // fails, the step returns and no order is created.
                                    if (!autorizado)
                                        return;
                                }
                            }

                            // The payment method comes from the order tab. Then the order is saved
                            // together with the two authorization flags.
                            ordenTrabajo.TipoPago = (int)cCrearOT1.MetodoPagoCliente;
                            this.CrearOrdenTrabajo(ordenTrabajo, AutorizacionSaldosVencidos, AutorizacionLimiteCredito);
                        }
                    }
                    catch (Exception ex)
                    {
                        AlertasSistema.Warning("Hay Campos Que Usted Necesita LLenar Para Completar la Orden"
                            + ex.Message + ex.Source + ex.TargetSite);
                        
                    }
                    break;
            }
            
			
		}

        /// <summary>
        /// Gives the order a cone and saves it with the chosen salesperson. It then adds any marked
        /// promotion detail, sets the date for a manual cone and the authorization flags, and
        /// commits. After that it opens the saved order and closes the wizard. SalvarBaseDatos
        /// returning false rolls back both the transaction and the order object.
        /// </summary>
        private void CrearOrdenTrabajo(OrdenTrabajo otTrabajo, bool AutorizacionSaldosVencidos, bool AutorizacionLimiteCredito)
        {

            // The cone assignment, the order insert, the promotion detail and the authorization
            // flags all share this transaction, so the order and its cone either both land or both
            // roll back. A failing step is rolled back and reported.
            PgSqlTransaction tx = pscConnection.BeginTransaction();
            bool conitoManual = false;

            try
            {

                // With a manual cone the user picks one from a list. Cancelling that list rolls
                // back and returns, so nothing is saved.
                if (cCrearOT1.chkConoManual.Checked)
                {
                    frmListaConosAsignables frmListaConos = new frmListaConosAsignables(pscConnection, sSucursal, otTrabajo.Codigo);
                    if (frmListaConos.ShowDialog(this) == DialogResult.OK)
                    {
                        otTrabajo.Conito = frmListaConos.cono;
                        conitoManual = true;
                    }
                    else
                    {
                        tx.Rollback();
                        return;
                    }
    
                }
                else
                {
                    // Otherwise the database function picks a cone for this branch and order type,
                    // inside the same transaction.
                    PgSqlCommand cmdConito = new PgSqlCommand("SELECT * FROM taller.tools_sp_asignar_conito(:sucursal, :tipo)", pscConnection, tx);
                    cmdConito.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.BpChar).Value = sSucursal;
                    cmdConito.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.BpChar).Value = otTrabajo.TipoOrden;
                    otTrabajo.Conito = Convert.ToString(cmdConito.ExecuteScalar());
                    conitoManual = false;
                }


                // The exclusive customer set by a loyalty card swipe, if there is one, is stored
                // on the order.
                if (cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value != null && cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value != DBNull.Value)
                {
                    otTrabajo.ClienteExclusivoID = Convert.ToInt32(cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value);
                }



                if (otTrabajo.SalvarBaseDatos(tx, codigovendedor))
                {

                    // Promotion detail is written only when at least one promotion is marked. The
                    // inspection catalogs are loaded first, because
                    // SalvarDetallePromocion_a_DetalleOrdenTrabajo reads them from
                    // dsHojaInspeccion1.
                    if (cPromociones1.CantidadCombosMarcardos > 0)
                    {
                        cPromociones1.OrdenTrabajoID = otTrabajo.Codigo;
                        cPromociones1.Transaccion = tx;
                        CargarDatosServiciosTareasInspecciones();
                        cPromociones1.SalvarDetallePromocion_a_DetalleOrdenTrabajo(this.dsHojaInspeccion1);
                        CambiarEstado(otTrabajo.Codigo);
                    }
                    // For a manually chosen cone, the order's date is replaced with the "used"
                    // value read from that cone's row.
                    if (conitoManual)
                    {
                        string sqlCono = "select used from taller.cono where conito = :conito and sucursal = :sucursal";
                        string sqlOT = " update taller.ordentrabajo" +
                                                 "   set fecha = :fecha" +
                                                 "   where ordentrabajoid = :codigo";

                        PgSqlCommand cmdCono = new PgSqlCommand(sqlCono, pscConnection);
                        cmdCono.Parameters.Add("conito", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = otTrabajo.Conito;
                        cmdCono.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sSucursal;

                        // Convert.ToDateTime throws if the query returns no row or a null value;
                        // the order is then rolled back.
                        DateTime fechaOT = Convert.ToDateTime(cmdCono.ExecuteScalar());

                        PgSqlCommand cmdOT = new PgSqlCommand(sqlOT, pscConnection);
                        cmdOT.Parameters.Add("fecha", Devart.Data.PostgreSql.PgSqlType.Timestamp).Value = fechaOT;
                        cmdOT.Parameters.Add("codigo", Devart.Data.PostgreSql.PgSqlType.Int).Value = otTrabajo.Codigo;


                        cmdOT.ExecuteNonQuery();
                    }
                    // The two flags from isOk are written to the new order row by its id.
                    string sqlAsignarAutorizacionesSaldosCreditos = @" update taller.ordentrabajo" +
                                                 "   set autorizacion_saldo_vencido = :autsalven," +
                                                     "      autorizacion_limite_credito = :autlimcre" +
                                                 "   where ordentrabajoid = :codigo";


                        PgSqlCommand cmdSaldosCreditos = new PgSqlCommand(sqlAsignarAutorizacionesSaldosCreditos, pscConnection);
                        cmdSaldosCreditos.Parameters.Add("codigo", Devart.Data.PostgreSql.PgSqlType.Int).Value = 
                                                              otTrabajo.Codigo;
                        cmdSaldosCreditos.Parameters.Add("autsalven", Devart.Data.PostgreSql.PgSqlType.Boolean).Value = 
                                                              AutorizacionSaldosVencidos;
                        cmdSaldosCreditos.Parameters.Add("autlimcre", Devart.Data.PostgreSql.PgSqlType.Boolean).Value =
                                                              AutorizacionLimiteCredito;

                        cmdSaldosCreditos.ExecuteNonQuery();

                    // tx is set to null after the commit, so the catch below does not try to roll
                    // back a committed transaction.
                    tx.Commit();
                    tx = null;
                    // The order object is committed only after the database commit has succeeded.
                    otTrabajo.Commit();
                    AlertasSistema.Exclamation("Se ha creado la orden de trabajo: " + otTrabajo.Codigo.ToString() + "\nUtilizando el Cono: " + otTrabajo.Conito);

                    // The new order window reuses this form's connection. The form closes
                    // afterwards; a connection this form took from the pool goes back to the pool
                    // when the order window closes.
                    Galnelin.WorkShop.frmOrden_Trabajo frmOT = new Galnelin.WorkShop.frmOrden_Trabajo(pscConnection, sSucursal, sUsuario, this.usuario_logeado);
                    // The pool and connection are copied into locals so the closing handler does
                    // not depend on this form's fields. usaPool is cleared so this form's Dispose
                    // leaves the connection open.
                    if (usaPool)
                    {
                        PgSqlConnection conexion = pscConnection;
                        ConnectionPool pool = cpPool;
                        frmOT.FormClosed += delegate { pool.Close(conexion); };
                        usaPool = false;
                    }
                    frmOT.RecuperarOrdenTrabajo(otTrabajo.Codigo);
                    frmOT.MdiParent = this.MdiParent;
                    frmOT.Show();
                    this.Close();
                }
                else
                {
                    tx.Rollback();
                    otTrabajo.Rollback();
                    AlertasSistema.Error("No se pudo crear la orden de trabajo.\n" + otTrabajo.Message);
                }
            }
            catch (Exception ex)
            {
                // A null tx means the commit already happened, and only the error is shown.
                if (tx != null)
                    tx.Rollback();
                AlertasSistema.Error("Error en la operación: \n" + ex.Message);
            }
            
        }


        /// <summary>
        /// Fills dsHojaInspeccion1 with service areas, and with the services, symptoms, inspections
        /// and tasks that match the vehicle's specification. It reads only the first rows of the
        /// vehicle and specification tables.
        /// </summary>
        private void CargarDatosServiciosTareasInspecciones()
        {
            dsCliente.vehiculoRow vehiculo = (dsCliente.vehiculoRow)this.dsCliente1.vehiculo.Rows[0];
            dsVehiculoEspecificacion.especificacionRow especificacion = (dsVehiculoEspecificacion.especificacionRow)this.dsVehiculoEspecificacion1.especificacion.Rows[0];


            // Picks inspections linked to any of the seven component ids in the specification, or
            // to a service or symptom marked general. Every query below includes this clause, so
            // all of them use the same seven parameters.
            string whereinspecciones = " WHERE inspeccionid in " +
                                               " (SELECT inspeccionid FROM taller.t_inspeccion_transmision WHERE transmisionid = :transmisionid) " +
                                                " OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_trenmanejo WHERE trenmanejoid = :trenmanejoid) " +
                                                " OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_frenos WHERE frenosid = :frenosid) " +
                                                " OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_suspencion_d WHERE suspencion_did = :suspencion_did) " +
                                                " OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_suspencion_t WHERE suspencion_tid = :suspencion_tid) " +
                                                " OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_direccion WHERE direccionid = :direccionid) " +
                                                " OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_inyeccion WHERE inyeccionid = :inyeccionid) " +
                                                " OR inspeccionid in (SELECT inspeccionid FROM taller.t_servicio_inspeccion WHERE servicioid in (SELECT servicioid FROM taller.servicio WHERE general = true)) " +
                                                " OR inspeccionid in (SELECT inspeccionid FROM taller.t_sintoma_inspeccion WHERE sintomaid in (SELECT sintomaid FROM taller.sintoma WHERE general = true)) ";


            string sqlareaservicio = "SELECT * FROM taller.areaservicio;";
            string sqlservicio = @"SELECT * FROM taller.servicio WHERE general = true OR servicioid in (SELECT servicioid FROM taller.t_servicio_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + whereinspecciones + "));";

            string sqlsintoma = "SELECT * FROM taller.sintoma WHERE general = true OR sintomaid in (SELECT sintomaid FROM taller.t_sintoma_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + whereinspecciones + "));";
            string sqlinspeccion = "SELECT * FROM taller.inspeccion " + whereinspecciones + ";";
            string sqltareainspeccion = "SELECT * FROM taller.tareainspeccion WHERE tareainspeccionid in (SELECT tareainspeccionid FROM taller.t_inspeccion_tareainspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + whereinspecciones + "))";
            string sqlti = "SELECT * FROM taller.t_inspeccion_tareainspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + whereinspecciones + ");";
            string sqlservicioi = "SELECT * FROM taller.t_servicio_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + whereinspecciones + ");";
            string sqlsintomai = "SELECT * FROM taller.t_sintoma_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + whereinspecciones + ");";



            // The service-area query has no parameters, so it runs before any are added.
            PgSqlDataAdapter adapter = new PgSqlDataAdapter(sqlareaservicio, this.pscConnection);
            adapter.Fill(this.dsHojaInspeccion1, "areaservicio");

            // The parameters are added once to the shared select command. Each later query changes
            // only CommandText and reuses them.
            adapter.SelectCommand.Parameters.Add("transmisionid", Devart.Data.PostgreSql.PgSqlType.Int).Value = especificacion.transmisionid;
            adapter.SelectCommand.Parameters.Add("trenmanejoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = especificacion.trenmanejoid;
            adapter.SelectCommand.Parameters.Add("frenosid", Devart.Data.PostgreSql.PgSqlType.Int).Value = especificacion.frenosid;
            adapter.SelectCommand.Parameters.Add("direccionid", Devart.Data.PostgreSql.PgSqlType.Int).Value = especificacion.direccionid;
            adapter.SelectCommand.Parameters.Add("inyeccionid", Devart.Data.PostgreSql.PgSqlType.Int).Value = especificacion.inyeccionid;
            adapter.SelectCommand.Parameters.Add("suspencion_did", Devart.Data.PostgreSql.PgSqlType.Int).Value = especificacion.suspencion_did;
            adapter.SelectCommand.Parameters.Add("suspencion_tid", Devart.Data.PostgreSql.PgSqlType.Int).Value = especificacion.suspencion_tid;

            
            
            
            adapter.SelectCommand.CommandText = sqlservicio;
            adapter.Fill(this.dsHojaInspeccion1, "servicio");
            
            adapter.SelectCommand.CommandText = sqlsintoma;
            adapter.Fill(this.dsHojaInspeccion1, "sintoma");
            
            adapter.SelectCommand.CommandText = sqlinspeccion;
            adapter.Fill(this.dsHojaInspeccion1, "inspeccion");
            
            adapter.SelectCommand.CommandText = sqltareainspeccion;
            adapter.Fill(this.dsHojaInspeccion1, "tareainspeccion");
            
            adapter.SelectCommand.CommandText = sqlti;
            adapter.Fill(this.dsHojaInspeccion1, "t_inspeccion_tareainspeccion");

            adapter.SelectCommand.CommandText = sqlservicioi;
            adapter.Fill(this.dsHojaInspeccion1, "t_servicio_inspeccion");

            adapter.SelectCommand.CommandText = sqlsintomai;
            adapter.Fill(this.dsHojaInspeccion1, "t_sintoma_inspeccion");
        }

        /// <summary>
        /// Sets estado to 5 on the given order, on this form's connection.
        /// </summary>
        private void CambiarEstado(int pCodigoOT)
        {
            PgSqlCommand cmd = new PgSqlCommand(@"update taller.ordentrabajo " +
                                                 "  set estado = 5" +
                                                 " where ordentrabajoid = :codigo", pscConnection);
            cmd.Parameters.Add("codigo", Devart.Data.PostgreSql.PgSqlType.Int).Value = pCodigoOT;

            cmd.ExecuteNonQuery();
        }

		/// <summary>
		/// Moves back one step. Both the vehicle and the confirmation tab go back to search, even
		/// when confirmation was reached through vehicle selection.
		/// </summary>
		private void cmdAtras_Click(object sender, System.EventArgs e)
		{
           switch (utTab.SelectedTab.Key)
            {
                case "vehiculo":
                    this.utTab.SelectedTab = utTab.Tabs["busqueda"];
                    // The vehicle choice and the grid filters are cleared, so a later visit starts
                    // with no selection.
                    cSeleccionVehiculo1.BVehiculoSeleccionado = false;
                    cSeleccionVehiculo1.grdVehiculo.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
                    break;
                case "confirmacion":
                    this.utTab.SelectedTab = utTab.Tabs["busqueda"];
                    cCrearOT1.cEncabezadoFactura1.bTeclaF8Presionada = false;
                    break;
                case "crear":
                    // Going back from the order tab throws away the order row built there. It is
                    // added again when Next leaves the confirmation, so the tree may not jump there.
                    cCrearOT1.OrdenTrabajo.Clear();
                    this.ActivateTab[3] = false;
                    cCrearOT1.cEncabezadoFactura1.bTeclaF8Presionada = true;
                    cCrearOT1.User_Actual = UserActual;
                    this.utTab.SelectedTab = utTab.Tabs["confirmacion"];
                    break;
            }
		}

		/// <summary>
		/// Enter in the vehicle-selection grid advances the wizard.
		/// </summary>
		private void cSeleccionVehiculo1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				cmdSiguiente_Click(sender, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Opens the vehicle form on the shared connection. When on the vehicle tab, it is primed
		/// with the current customer. If a vehicle is saved, its id and owner are taken, the shared
		/// datasets are emptied and the wizard jumps to confirmation.
		/// </summary>
		private void cmdCrearVehiculo_Click(object sender, System.EventArgs e)
		{
            frmVehiculoBase frmCrearVehiculo = new frmVehiculoBase(pscConnection, true, sUsuario, sSucursal);
			
            if (this.utTab.SelectedTab.Key == "vehiculo")
            {
                frmCrearVehiculo.BuscarCliente(sCliente);
            }
			

            
            // The row filter on the vehicle view is cleared before the dialog opens.
            this.dsCliente1.vehiculo.DefaultView.RowFilter = "";
			try
			{
				if (frmCrearVehiculo.ShowDialog(this) ==  DialogResult.OK)
				{
                    this.isByVehicle = true;
                    iVehiculo = frmCrearVehiculo.Vehiculo;


					// The owner is read from the vehicle row. A null owner comes back as DBNull,
					// which gives an empty string and clears identificador. No row at all gives an
					// empty customer id.
					PgSqlCommand cmd = new PgSqlCommand("select clienteid from taller.vehiculo where vehiculoid = :vehiculo", pscConnection);
					cmd.Parameters.Add("vehiculo", Devart.Data.PostgreSql.PgSqlType.Int).Value = iVehiculo;
					if(cmd.ExecuteScalar() != null)
					{
						sCliente = cmd.ExecuteScalar().ToString();
                        if (sCliente == null || sCliente == "")
                        {
                            cConfirmacionDatos1.identificador = false;//es un vehiculo de un dueño desconocido o nuevo
                        }
                        else
                        {
                            cConfirmacionDatos1.identificador = true; //es un vehiculo de un cliente ya conocido
                        }
					}
					else
					{
						sCliente = "";
                        if (this.utTab.SelectedTab.Key != "vehiculo")
                        {
                            sCliente = "";
                        }
					}
					
                    // Both shared datasets are emptied before the switch. Entering the
                    // confirmation tab then loads this vehicle and owner fresh.
                    dsCliente1.Clear();
                    dsVehiculoEspecificacion1.Clear();

					this.utTab.SelectedTab = utTab.Tabs["confirmacion"];
					
				}
			}
			catch(Exception ex)
			{
				AlertasSistema.Error(ex.Message + "\n" + ex.StackTrace + "\n" + ex.Source);

			}
		}

		/// <summary>
		/// Ctrl+Enter in the order grid moves focus to Next without saving.
		/// </summary>
		private void cCrearOT1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && e.Control)
			{
				cmdSiguiente.Focus();
			}
		}

		/// <summary>
		/// After a new customer is saved, it becomes the current customer, the customer path is
		/// chosen, and Next runs for the current tab.
		/// </summary>
		private void cmdCrearCliente_Click(object sender, System.EventArgs e)
		{
			frmIngresoCliente frmCliente = new frmIngresoCliente(this.pscConnection, sSucursal, sUsuario, true);
			if (frmCliente.ShowDialog(this) == DialogResult.OK)
			{
				sCliente = frmCliente.Cliente;
                isByVehicle = false;
				cmdSiguiente_Click(sender, e);
			}
		}

		/// <summary>
		/// KeyPreview is on, so the form sees these keys before child controls. On the confirmation
		/// tab, F3 edits the customer and F5 edits the vehicle.
		/// </summary>
		private void frmCrearOT_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.F3:
					if (this.utTab.SelectedTab.Key == "confirmacion")
                    {
                        this.cConfirmacionDatos1.cmdModCliente_Click(sender, EventArgs.Empty);
                    }
					break;
					
				case Keys.F5:
                    if (this.utTab.SelectedTab.Key == "confirmacion")
                    {
                        this.cConfirmacionDatos1.cmdModVehiculo_Click(sender, EventArgs.Empty);
                    }
					break;
			}
		}

		/// <summary>
		/// The customer the confirmation control now shows becomes the current customer for later
		/// steps.
		/// </summary>
		private void cConfirmacionDatos1_ModificarClienteClicked()
		{
			sCliente = cConfirmacionDatos1.SelectedCliente;
		}

        private void cConfirmacionDatos1_ModificarVehiculoClicked()
        {
        }

		/// <summary>
		/// Closing runs Dispose, which gives a pooled connection this form still owns back to the
		/// pool.
		/// </summary>
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	
		/// <summary>
		/// Raised by the order control through its gFocus event to put focus on Next.
		/// </summary>
		private void cCrearOT1_GiveFocus()
		{
			cmdSiguiente.Focus();
		}

		private void cConfirmacionDatos1_Load(object sender, System.EventArgs e)
		{
		
		}

		private void ultraTabPageControl2_Enter(object sender, System.EventArgs e)
		{
			seleccionado = true;
		}

		private void cBuscarCliente1_Load(object sender, System.EventArgs e)
		{
		
		}

        /// <summary>
        /// For a fleet customer whose vehicle has an empty VIN, it asks for a unit and keeps the
        /// typed unit in unidad_flota. A customer that is not a fleet customer clears unidad_flota.
        /// Any exception is swallowed, and unidad_flota is then left as it was.
        /// </summary>
        private void VerificaFlota(string sClienteID, int iVehiculoID)
        {
            try
            {

                PgSqlCommand cmdflota = new PgSqlCommand("SELECT es_flota FROM taller.cliente where clienteid = :cliente", pscConnection);
                cmdflota.Parameters.Add("cliente", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sClienteID;
                // No customer row gives null, which converts to false and takes the non-fleet
                // branch. A DBNull value throws instead and is swallowed.
                if (Convert.ToBoolean(cmdflota.ExecuteScalar()))
                {
                    //verificar si vehiculo ya tiene unidad asignada
                    PgSqlCommand cmdvehiculo = new PgSqlCommand("SELECT vin FROM taller.vehiculo where vehiculoid = :vehiculo", pscConnection);
                    cmdvehiculo.Parameters.Add("vehiculo", Devart.Data.PostgreSql.PgSqlType.Int).Value = iVehiculoID;
                    // A NULL VIN comes back as DBNull, whose ToString is empty, so it is treated
                    // like a blank VIN and the unit prompt appears.
                    if (cmdvehiculo.ExecuteScalar().ToString().Trim() == "")
                    {
                        

                        frmIngresoUnidad fingun = new frmIngresoUnidad(sClienteID, iVehiculoID, pscConnection);
                        fingun.ShowDialog(this);

                        this.unidad_flota = fingun.txtunidad.Text;
                        
                        
                    }

                }
                else
                {
                    this.unidad_flota = "";
                }
            }
            catch (Exception) { }
             
        }

        /// <summary>
        /// Closing is never cancelled here.
        /// </summary>
        private void frmCrearOT_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// The event type of the order control's gFocus event, handled by cCrearOT1_GiveFocus.
        /// </summary>
        public delegate void GiveFocusHandler();

    }
}
