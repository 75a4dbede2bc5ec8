/*
 * Runs a wizard that builds a new workshop work order in three tabs: vehicle selection, customer
 * data and order creation. On load it asks for a loyalty card swipe, first in the customer range
 * and then in the exclusive institution range. An accepted swipe opens a loyalty web page in the
 * embedded browser, keyed by a fresh GUID. A one-second timer polls that page until it reports a
 * choice, then reads the vehicle and customer saved under that GUID and moves to the order tab. If
 * neither swipe is accepted, frmCrearOT opens instead and this form closes itself once activated.
 * On the order tab, Siguiente validates the header and permissions, and CrearOrdenTrabajo saves
 * the order inside a transaction before showing it in frmOrden_Trabajo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;
using Galnelin.WorkShop.DataSets;
using Galnelin.Bodega.V2.Facturacion.Forms;
using System.Configuration;
using Galnelin.Core.Users_Login;
using Core.Lealtad.Clases;

namespace Galnelin.WorkShop
{
    public partial class frmCrearOrdenTrabajo : Form
    {
        /// <summary>
        /// Sized to four by the two connection constructors; indexes 0, 2 and 3 are set when the
        /// busqueda, confirmacion and crear tabs are selected, and uTree_BeforeActivate only lets
        /// the user jump back to a tab whose flag is set.
        /// </summary>
        bool[] ActivateTab;
        /// <summary>
        /// Set only by the connection-string constructor; Dispose or the order form's FormClosed
        /// handler uses it to hand the connection back.
        /// </summary>
        private ConnectionPool cpPool;
        /// <summary>
        /// Shared by every child control and every query in this form, including the transaction in
        /// CrearOrdenTrabajo.
        /// </summary>
        private PgSqlConnection pscConnection;
        private string sSucursal;
        /// <summary>
        /// Filled, together with iVehiculo, from the ProcesoCrearOt record found under OrderGuid,
        /// either by the timer or by Siguiente on the busqueda tab.
        /// </summary>
        private string sCliente;
        private string sUsuario;
        private int iVehiculo;
        /// <summary>
        /// Customer id from the accepted card swipe; tTimer_Tick writes it into the header's
        /// exclusive customer field, so with no swipe that field receives 0, not null.
        /// </summary>
        private int lealtadClienteId = 0;
        /// <summary>
        /// True while this form owns a pooled connection and must return it; CrearOrdenTrabajo
        /// clears it when ownership passes to the order form.
        /// </summary>
        private bool usaPool;
        private frmValidarUsuario fForm;
        /// <summary>
        /// Set by VerificaFlota: the unit text typed for a fleet vehicle with no VIN, or empty for
        /// a customer that is not a fleet.
        /// </summary>
        public string unidad_flota = "";
        /// <summary>
        /// A new GUID per IniciarOT; it goes to the loyalty page in the URL and is then the key for
        /// looking up the vehicle and customer the page stored.
        /// </summary>
        string OrderGuid = "";
        /// <summary>
        /// Filled only by CargarDatosServiciosTareasInspecciones, which runs only when at least one
        /// promotion combo is marked.
        /// </summary>
        private dsHojaInspeccion dsHojaInspeccion1 = null;
        private dsCliente dsCliente1 = null;
        private dsVehiculoEspecificacion dsVehiculoEspecificacion1 = null;
        private UsersLogin UserActual;
        /// <summary>
        /// Set just before the fallback wizard opens; frmCrearOrdenTrabajo_Activated reads it to
        /// close this form.
        /// </summary>
        bool CerrarBruscamenteLaFormaPrincipal = false;
        /// <summary>
        /// Starts as the logged-in employee's seller code and is replaced by the seller combo's
        /// value when the order is confirmed; SalvarBaseDatos receives it.
        /// </summary>
        public string codigovendedor = "";
        /// <summary>
        /// Sets only the user and the default seller; this constructor opens no connection, builds
        /// no datasets, loads no promotions and leaves the timer stopped.
        /// </summary>
        public frmCrearOrdenTrabajo(UsersLogin pUserActual)
        {
            InitializeComponent();
            // A static, process-wide switch; backgroundWorker1_DoWork calls Close from a worker
            // thread while it is off.
            Control.CheckForIllegalCrossThreadCalls = false;
            UserActual = pUserActual;
            cCrearOT1.User_Actual = UserActual;
            // An empty or null seller code leaves the combo at its designer value.
            if (!string.IsNullOrEmpty(UserActual.EmpleadoObj.CodigoVendedor))
            {
                codigovendedor = UserActual.EmpleadoObj.CodigoVendedor;
                cCrearOT1.cmbVendedor.Value = codigovendedor;
            }
        }
        /// <summary>
        /// Takes a connection from the pool named by the connection string; this form owns it until
        /// Dispose or until it is handed to the order form.
        /// </summary>
        public frmCrearOrdenTrabajo(string sConnectionString, string pSucursal, string pUsuario, UsersLogin pUserActual)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usaPool = true;
            UserActual = pUserActual;
            sSucursal = pSucursal;
            sUsuario = pUsuario;
            ActivateTab = new bool[4];
            // The chained assignment gives both controls the same connection object.
            cConfirmacionDatos1.Connection = cCrearOT1.Connection = pscConnection;

            dsVehiculoEspecificacion1 = new dsVehiculoEspecificacion();
            dsCliente1 = new dsCliente();
            cConfirmacionDatos1.Especificaciones = dsVehiculoEspecificacion1;
            // Both controls receive the same dsCliente instance, so customer rows loaded by one
            // are visible to the other.
            cConfirmacionDatos1.Cliente = cCrearOT1.Cliente = dsCliente1;
            cConfirmacionDatos1.Sucursal = cCrearOT1.Sucursal = sSucursal;
            cConfirmacionDatos1.User = cCrearOT1.User = sUsuario;

            cPromociones1.Sucursal = sSucursal;
            cPromociones1.Conexion = pscConnection;
            // Promotions are loaded here for the branch and loaded again each time the crear tab
            // is selected.
            cPromociones1.CargarPromociones();
            cCrearOT1.User_Actual = UserActual;
            if (!string.IsNullOrEmpty(UserActual.EmpleadoObj.CodigoVendedor))
            {
                codigovendedor = UserActual.EmpleadoObj.CodigoVendedor;
                cCrearOT1.cmbVendedor.Value = codigovendedor;
            }

            CargarImagenes();
            // Polling starts at construction, before Load shows the swipe dialog; ticks do nothing
            // until the browser has a document.
            tTimer.Start();
        }

        /// <summary>
        /// The caller owns this connection: usaPool stays false, so neither Dispose nor the order
        /// form closes it.
        /// </summary>
        public frmCrearOrdenTrabajo(PgSqlConnection pConnection, string pSucursal, string pUsuario, UsersLogin pUserActual)
        {
            InitializeComponent();
            UserActual = pUserActual;
            Control.CheckForIllegalCrossThreadCalls = false;
            pscConnection = pConnection;
            usaPool = false;
            sSucursal = pSucursal;
            sUsuario = pUsuario;
            ActivateTab = new bool[4];
            cConfirmacionDatos1.Connection = cCrearOT1.Connection = pscConnection;

            dsVehiculoEspecificacion1 = new dsVehiculoEspecificacion();
            cCrearOT1.User_Actual = UserActual;
            dsCliente1 = new dsCliente();
            cConfirmacionDatos1.Especificaciones = dsVehiculoEspecificacion1;
            cConfirmacionDatos1.Cliente = cCrearOT1.Cliente = dsCliente1;
            cConfirmacionDatos1.Sucursal = cCrearOT1.Sucursal = sSucursal;
            cConfirmacionDatos1.User = cCrearOT1.User = sUsuario;

            cPromociones1.Sucursal = sSucursal;
            cPromociones1.Conexion = pscConnection;
            cPromociones1.CargarPromociones();
            if (!string.IsNullOrEmpty(UserActual.EmpleadoObj.CodigoVendedor))
            {
                codigovendedor = UserActual.EmpleadoObj.CodigoVendedor;
                cCrearOT1.cmbVendedor.Value = codigovendedor;
            }
            CargarImagenes();
            tTimer.Start();
        }
        /// <summary>
        /// Sets the logo and the three button images from the RecursosOT resources, over the
        /// appearances built in InitializeComponent.
        /// </summary>
        private void CargarImagenes()
        {
            uPic.Image = RecursosOT.galnelin;
            cmdCancelar.Appearance.Image = RecursosOT.cancel;
            cmdAtras.Appearance.Image = RecursosOT.arrow_left;
            cmdSiguiente.Appearance.Image = RecursosOT.arrow_right;
        }

        /// <summary>
        /// Tries the customer range first and the exclusive institution range second; the first
        /// accepted swipe keeps the wizard open, and only when both return false does the form
        /// switch to the plain wizard.
        /// </summary>
        private void IniciarOT()
        {
            OrderGuid = System.Guid.NewGuid().ToString();
            if (LlamarFuncionAsignarCliente(ClienteLealtad.TipoCliente_Lealtad.rangoCliente))
            {
                cmdSiguiente.Enabled = true;
                return;
            }
            if (LlamarFuncionAsignarCliente(ClienteLealtad.TipoCliente_Lealtad.RangoInstitucionExclusiva))
            {
                cmdSiguiente.Enabled = true;
                return;
            }
            // Set before the other form opens, so the Activated event that follows closes this
            // form.
            CerrarBruscamenteLaFormaPrincipal = true;
            AbrirCrearOrdenTrabajoNormal();
        }

        /// <summary>
        /// This form closes right after the wizard opens, so a wizard opened from a pooled
        /// connection takes one of its own from the pool (this form's goes back when it closes).
        /// </summary>
        private void AbrirCrearOrdenTrabajoNormal()
        {
            Galnelin.WorkShop.frmCrearOT frmf = usaPool
                ? new frmCrearOT(pscConnection.ConnectionString, sSucursal, pscConnection.UserId, UserActual)
                : new frmCrearOT(pscConnection, sSucursal, pscConnection.UserId, UserActual);
            frmf.MdiParent = this.MdiParent;
            frmf.Show();
        }
        /// <summary>
        /// Returns true only when the dialog ends with OK and the swiped customer differs from the
        /// header's exclusive customer. For example, if the header holds 15 and the swipe finds 15,
        /// it returns false; if the swipe finds 22, the page opens, lealtadClienteId becomes 22 and
        /// it returns true.
        /// </summary>
        private bool LlamarFuncionAsignarCliente(ClienteLealtad.TipoCliente_Lealtad tipoCliente_Lealtad)
        {
            // Any other loyalty type returns false without showing a dialog.
            if (tipoCliente_Lealtad == ClienteLealtad.TipoCliente_Lealtad.RangoInstitucionExclusiva || tipoCliente_Lealtad == ClienteLealtad.TipoCliente_Lealtad.rangoCliente)
            {
                frmDeslizarTarjeta frmDesliza = new frmDeslizarTarjeta(pscConnection, tipoCliente_Lealtad);

                if (frmDesliza.ShowDialog() == DialogResult.OK)
                {
                    // The empty-header check covers both DBNull and null, since either can mean no
                    // customer has been assigned.
                    cCrearOT1.User_Actual = UserActual;
                    //No tiene ningun cliente asignado por defecto
                    if (cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value == DBNull.Value || cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value == null)
                    {
                        lealtadClienteId = frmDesliza.ClienteID_Encontrado;
                        // If the setting is missing, the string starts with the query alone, and
                        // new Uri rejects that relative string with an exception.
                        string url = ConfigurationManager.AppSettings["base_lealtad_taller_url"];
                        // The swiped customer id, branch and card number go in the query, followed
                        // by fixed flags and the GUID that ties the page's saved choice to this
                        // order.
                        url += string.Format("?carnet={0}&sucursal={1}&numerocarnet={2}", frmDesliza.ClienteID_Encontrado, sSucursal, frmDesliza.Cliente_Lealtad_Encontrado.TarjetaID);
                        url += "&taller=1";
                        url += "&visita=1";
                        url += "&guid=" + OrderGuid;
                        // The loaded page is expected to fill an element with id ya-eligio, which
                        // tTimer_Tick polls.
                        this.wBrowser.Navigate(new Uri(url));
                        return true;
                    }
                    //El cliente deslizado es diferente con el que esta asignado por defecto
                    else if (Convert.ToInt32(cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value) != frmDesliza.ClienteID_Encontrado)
                    {
                        lealtadClienteId = frmDesliza.ClienteID_Encontrado;
                        string url = ConfigurationManager.AppSettings["base_lealtad_taller_url"];
                        url += string.Format("?carnet={0}&sucursal={1}&numerocarnet={2}", frmDesliza.ClienteID_Encontrado, sSucursal, frmDesliza.Cliente_Lealtad_Encontrado.TarjetaID);
                        url += "&taller=1";
                        url += "&visita=1";
                        url += "&guid=" + OrderGuid;
                        this.wBrowser.Navigate(new Uri(url));
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Handles every tab switch, including switches made in code, so setting SelectedTab inside
        /// this handler raises it again for the new tab.
        /// </summary>
        private void mainTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            switch (e.Tab.Key)
            {
                case "busqueda":
                    ActivateTab[0] = true;
                    cmdAtras.Visible = false;
                    break;
                case "confirmacion":
                    ActivateTab[2] = true;
                    cConfirmacionDatos1.LoadCliente(sCliente, iVehiculo);
                    cmdAtras.Visible = true;
                    // The customer tab is only passed through: selecting it loads the customer and
                    // at once selects crear, which runs the crear branch re-entrantly.
                    mainTab.SelectedTab = mainTab.Tabs["crear"];
                    break;
                case "crear":
                    cConfirmacionDatos1.LoadCliente(sCliente, iVehiculo);
                    cCrearOT1.User_Actual = UserActual;
                    cCrearOT1.cEncabezadoFactura1.Sucursal = sSucursal;
                    // Clears the invoice header before the owner's name, plate and seller are
                    // filled in again.
                    cCrearOT1.cEncabezadoFactura1.LimpiarControl();
                    // Needs at least one cliente row. The five name parts are joined with single
                    // spaces and only the outer spaces are trimmed, so Sr., Ana, an empty middle
                    // name, Ruiz and an empty last name become Sr. Ana  Ruiz, with two spaces
                    // inside.
                    cCrearOT1.txtDueñoVehiculo.Value = ((cConfirmacionDatos1.DsCliente.cliente.Rows[0] as 
                        dsCliente.clienteRow).saludo + " "
                        + (cConfirmacionDatos1.DsCliente.cliente.Rows[0] as dsCliente.clienteRow).nombre1 + " "
                        + (cConfirmacionDatos1.DsCliente.cliente.Rows[0] as dsCliente.clienteRow).nombre2 + " "
                        + (cConfirmacionDatos1.DsCliente.cliente.Rows[0] as dsCliente.clienteRow).apellido1 + " "
                        + (cConfirmacionDatos1.DsCliente.cliente.Rows[0] as dsCliente.clienteRow).apellido2).Trim();

                    cCrearOT1.cEncabezadoFactura1.chkFacturarANombreDelDueño.Visible = true;
                    // Needs at least one vehiculo row; the plate is taken from the first.
                    cCrearOT1.txtPlaca.Value = cConfirmacionDatos1.DsCliente.vehiculo[0].placa;
                    cCrearOT1.User_Actual = UserActual;
                    if (!string.IsNullOrEmpty(UserActual.EmpleadoObj.CodigoVendedor))
                    {
                        cCrearOT1.cmbVendedor.Value = UserActual.EmpleadoObj.CodigoVendedor;
                    }
                    cPromociones1.CargarPromociones();
                    ActivateTab[3] = true;
                    cmdAtras.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Lets a tree node select its tab only if that tab was visited before, using the
        /// ActivateTab flags; otherwise it cancels the activation.
        /// </summary>
        private void uTree_BeforeActivate(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            if (e.TreeNode.Key == "busqueda" && ActivateTab[0])
                mainTab.SelectedTab = mainTab.Tabs["busqueda"];
            else if (e.TreeNode.Key == "confirmacion" && ActivateTab[2])
                mainTab.SelectedTab = mainTab.Tabs["confirmacion"];
            else if (e.TreeNode.Key == "crear" && ActivateTab[3])
                mainTab.SelectedTab = mainTab.Tabs["crear"];
            else
                e.Cancel = true;
        }

        private void frmCrearOrdenTrabajo_Load(object sender, EventArgs e)
        {
            // The swipe dialogs appear during Load, before this form is first shown.
            IniciarOT();
        }
        
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            // Only busqueda and crear are handled; the confirmacion tab never stays selected,
            // because its handler moves straight on to crear.
            switch (mainTab.SelectedTab.Key)
            {
                case "busqueda":
                    // Does by button what tTimer_Tick does when the page reports a choice, but
                    // does not reset the header's credit and customer objects or stop the timer.
                    Galnelin.Core.Taller.ProcesoCrearOt procesoOt = new Galnelin.Core.Taller.ProcesoCrearOt(pscConnection);
                    if (procesoOt.RecuperarRegistro(OrderGuid))
                    {
                        iVehiculo = procesoOt.VehiculoId;
                        sCliente = procesoOt.TallerClienteId;

                        // Through the tab handler this lands on the crear tab.
                        mainTab.SelectedTab = mainTab.Tabs["confirmacion"];
                    }
                    else
                    {
                        AlertasSistema.Warning("Favor seleccione un vehiculo antes de continuar");
                    }
                    cConfirmacionDatos1.LoadCliente(sCliente, iVehiculo);
                    // Replaces the dataset made in the constructor with the one the confirmation
                    // control loaded; the crear branch reads es_empresa from it.
                    dsCliente1 = cConfirmacionDatos1.DsCliente;
                    VerificaFlota(cConfirmacionDatos1.SelectedCliente, iVehiculo);
                    cCrearOT1.AddRow();
                    cCrearOT1.User_Actual = UserActual;
                    if (!string.IsNullOrEmpty(UserActual.EmpleadoObj.CodigoVendedor))
                    {
                        cCrearOT1.cmbVendedor.Value = UserActual.EmpleadoObj.CodigoVendedor;
                    }
                    cCrearOT1.DoFilter(sCliente, iVehiculo);                   
                    cCrearOT1.Focus();
                    break;
                case "crear":
                    try
                    {
                        // A null combo value makes ToString throw, and the catch treats that as an
                        // empty seller. For example, with no seller chosen the warning appears and
                        // nothing is saved.
                        codigovendedor = cCrearOT1.cmbVendedor.Value.ToString().Trim();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("El campo vendedor esta vacio, Por favor ingrese este dato!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        cCrearOT1.Focus();
                        return;
                    }
                    // Validar si el cliente es una empresa 
                    if (cCrearOT1.grdOT.ActiveRow.Cells["contactoid"].Value == DBNull.Value && Convert.ToBoolean(dsCliente1.cliente.Rows[0]["es_empresa"]))
                    {
                        MessageBox.Show("Se necesita al menos un contacto!");
                        return;
                    }
                    try 
                    {
                        bool AutorizacionSaldosVencidos = false;
                        bool AutorizacionLimiteCredito = false;
                        // isOk fills both authorization flags by reference; CrearOrdenTrabajo
                        // writes them to the saved order.
                        if(cCrearOT1.isOk(ref AutorizacionSaldosVencidos, ref AutorizacionLimiteCredito))
                        { 
                            // No is the default button, so pressing Enter on this prompt declines.
                            DialogResult res = MessageBox.Show(
                                "Confirmar la creacion de la orden de trabajo?",
                                "GALNELIN",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (res == System.Windows.Forms.DialogResult.No || res == System.Windows.Forms.DialogResult.None || res == System.Windows.Forms.DialogResult.Cancel)
                            {
                                return;
                            }
                            // The order header is taken from the first row of the control's order
                            // dataset.
                            dsOrdenTrabajo.ordentrabajoRow ordentrabajo = cCrearOT1.OrdenTrabajo.ordentrabajo.Rows[0] as dsOrdenTrabajo.ordentrabajoRow;
                            Galnelin.Core.Taller.OrdenTrabajo objOrdeTrabajo = new Galnelin.Core.Taller.OrdenTrabajo(pscConnection);
                            // Starts a new record before any property is set on it.
                            objOrdeTrabajo.AgregarRegistro();
                            if (!ordentrabajo.IsclienteidNull())
                            {
                                objOrdeTrabajo.CodigoCliente = ordentrabajo.clienteid;
                            }
                            if (!ordentrabajo.IscontactoidNull())
                            {
                                objOrdeTrabajo.CodigoContacto = ordentrabajo.contactoid;
                            }
                            objOrdeTrabajo.CodigoVehiculo = ordentrabajo.vehiculoid;
                            objOrdeTrabajo.Fecha = ordentrabajo.fecha;

                            objOrdeTrabajo.TipoCliente = ordentrabajo.tipocliente;


                            objOrdeTrabajo.TipoFactura = ordentrabajo.tipofactura;
                            // With a credit account in the header, the invoice name is the account
                            // holder's name instead of the header's customer name.
                            if (cCrearOT1.cEncabezadoFactura1.CuentaCredito != "")
                            {//El cliente tiene un cuenta Credito y se le asignara esa para que quede en WORKSHOP.
                                objOrdeTrabajo.NombreClienteEnFactura = cCrearOT1.cEncabezadoFactura1.ClienteCredito.Nombre;
                            }
                            else
                            {
                                objOrdeTrabajo.NombreClienteEnFactura = cCrearOT1.cEncabezadoFactura1.NombreCliente;
                            }

                            // For invoice type 2, an empty account or one that cannot be read back
                            // stops the save before any transaction begins.
                            if (ordentrabajo.tipofactura == 2)
                            {
                                if (ordentrabajo.cuentacredito == "" || !new ClienteCredito(pscConnection).RecuperarRegistro(ordentrabajo.cuentacredito))
                                {
                                    AlertasSistema.Error("No se puede comprobar la cuenta credito, favor verifique la cuenta credito.");
                                    return;
                                }

                                objOrdeTrabajo.CuentaCredito = ordentrabajo.cuentacredito;
                            }

                            objOrdeTrabajo.codigotipoprecio = cCrearOT1.CodigoListaPrecio;

                            objOrdeTrabajo.DiasCredito = ordentrabajo.diascredito;
                            // A null order type makes ToString throw, and the outer catch reports
                            // it as missing fields.
                            objOrdeTrabajo.TipoOrden = cCrearOT1.cmbTipoOrden.Value.ToString();

                            if (ordentrabajo.IsordencompraNull())
                            {
                                objOrdeTrabajo.OrdenCompra = "";
                            }
                            else
                            {
                                objOrdeTrabajo.OrdenCompra = ordentrabajo.ordencompra;
                            }


                            objOrdeTrabajo.Sucursal = sSucursal;

                            // Customer types other than 1 need the shown permission code: first
                            // for the current user, then, if they agree, for another user's
                            // credentials; any refusal or cancelled dialog returns without saving.
                            if (objOrdeTrabajo.TipoCliente != 1)
                            {
                                try
                                {
                                    ValidacionFormulario.ValidarPermisos(pscConnection, sUsuario, "11100000");
                                }
                                catch (GalnelinException)
                                {
                                    if (AlertasSistema.Question("Usted no tiene los permisos necesario para realizar esta operación, Desea ingresar una clave?") == DialogResult.Yes)
                                    {
                                        frmValidarUsuario frmUser = new frmValidarUsuario(pscConnection);

                                        if (frmUser.ShowDialog(this) == DialogResult.OK)
                                        {
                                            try
                                            {
                                                ValidacionFormulario.ValidarPermisos(pscConnection, frmUser.User, "11100000");
                                            }
                                            catch (GalnelinException)
                                            {
                                                AlertasSistema.Error("No tiene autorizacion para realizar esta tarea.");
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                            }
                            // Runs only after every check above has passed.
                            CrearOrdenTrabajo(objOrdeTrabajo, AutorizacionSaldosVencidos, AutorizacionLimiteCredito);

                        }
                    }
                    catch (Exception ex)
                    {
                        AlertasSistema.Warning("Hay Campos Que Usted Necesita LLenar Para Completar la Orden" + ex.Message + ex.Source + ex.TargetSite);
                    }
                    break;
            }
        }

        /// <summary>
        /// Asks for a fleet unit only when the customer is a fleet and the vehicle's VIN is blank;
        /// a fleet vehicle with a VIN leaves unidad_flota unchanged.
        /// </summary>
        private void VerificaFlota(string sClienteID, int iVehiculoID)
        {
            try
            {
                PgSqlCommand cmdFlota = new PgSqlCommand(@"SELECT es_flota FROM taller.cliente where clienteid = :cliente", pscConnection);
                cmdFlota.Parameters.Add("cliente", PgSqlType.VarChar).Value = sClienteID;
                // A missing customer row gives null, which converts to false; a null es_flota
                // gives DBNull, whose conversion throws and is swallowed below.
                if (Convert.ToBoolean(cmdFlota.ExecuteScalar()))
                {
                    PgSqlCommand cmdVin = new PgSqlCommand(@"SELECT vin FROM taller.vehiculo where vehiculoid = :vehiculo", pscConnection);
                    cmdVin.Parameters.Add("vehiculo", PgSqlType.Integer).Value = iVehiculoID;
                    // A null VIN gives DBNull, whose ToString is empty, so the dialog opens; a
                    // missing vehicle row gives null, whose ToString throws and is swallowed.
                    if (cmdVin.ExecuteScalar().ToString().Trim() == "")
                    {
                        frmIngresoUnidad frmFlot = new frmIngresoUnidad(sClienteID, iVehiculoID, pscConnection);
                        frmFlot.ShowDialog(this);

                        unidad_flota = frmFlot.txtunidad.Text;
                    }                    
                }
                else
                {
                    unidad_flota = "";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Begins a transaction, assigns a cone, saves the order and its details, then commits and
        /// opens the saved order; every exception rolls the transaction back and is rethrown to the
        /// caller.
        /// </summary>
        private void CrearOrdenTrabajo(Galnelin.Core.Taller.OrdenTrabajo otTrabajo, bool AutorizacionSaldosVencidos, bool AutorizacionLimiteCredito)
        {
            PgSqlTransaction loTransaccion = pscConnection.BeginTransaction();

            bool TieneConoAsignado = false;

            try
            {
                // With a manual cone the user picks one from a dialog; cancelling it rolls back
                // and returns with nothing saved.
                if (cCrearOT1.chkConoManual.Checked)
                {
                    frmListaConosAsignables frmListaConi = new frmListaConosAsignables(pscConnection, sSucursal, otTrabajo.Codigo);

                    if (frmListaConi.ShowDialog(this) == DialogResult.OK)
                    {
                        otTrabajo.Conito = frmListaConi.cono;
                        TieneConoAsignado = true;
                    }
                    else
                    {
                        loTransaccion.Rollback();
                        return;
                    }
                }
                else
                {
                    // Otherwise a database function picks the cone for this branch and order type
                    // inside the transaction.
                    PgSqlCommand cmdConito = new PgSqlCommand(@"SELECT * FROM taller.tools_sp_asignar_conito(:sucursal, :tipo)", pscConnection, loTransaccion);

                    cmdConito.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
                    cmdConito.Parameters.Add("tipo", PgSqlType.Char).Value = otTrabajo.TipoOrden;

                    otTrabajo.Conito = Convert.ToString(cmdConito.ExecuteScalar());
                    TieneConoAsignado = false;
                }

                // The exclusive customer is copied whenever the field holds a value, and that
                // includes the 0 that tTimer_Tick writes when there was no swipe.
                if (cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value != null && cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value != DBNull.Value)
                {
                    otTrabajo.ClienteExclusivoID = Convert.ToInt32(cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value);
                }

                // When the save fails, both the transaction and the order object are rolled back
                // and the object's message is shown.
                if (otTrabajo.SalvarBaseDatos(loTransaccion, codigovendedor))
                {
                    // Promotion details are only saved when at least one combo is marked; they
                    // need the new order id, the open transaction and the inspection sheet built
                    // for this vehicle's specification.
                    if (cPromociones1.CantidadCombosMarcardos > 0)
                    {
                        cPromociones1.OrdenTrabajoID = otTrabajo.Codigo;
                        cPromociones1.Transaccion = loTransaccion;
                        CargarDatosServiciosTareasInspecciones();
                        cPromociones1.SalvarDetallePromocion_a_DetalleOrdenTrabajo(dsHojaInspeccion1);

                        CambiarEstado(otTrabajo.Codigo);
                    }


                    // For a manually chosen cone, the order date is replaced by the timestamp
                    // stored in the cone's used column.
                    if (TieneConoAsignado)
                    {
                        string sSql = @"select used from taller.cono where conito = :conito and sucursal = :sucursal";
                        string sSqlActualizacion = @" update taller.ordentrabajo" +
                                                   "   set fecha = :fecha" +
                                                   "   where ordentrabajoid = :codigo";

                        PgSqlCommand cmdFecha = new PgSqlCommand(sSql, pscConnection);
                        cmdFecha.Parameters.Add("conito", PgSqlType.VarChar).Value = otTrabajo.Conito;
                        cmdFecha.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
                        DateTime dFecha = Convert.ToDateTime(cmdFecha.ExecuteScalar());
                        PgSqlCommand cmdActualizarRegistro = new PgSqlCommand(sSqlActualizacion, pscConnection);
                        cmdActualizarRegistro.Parameters.Add("fecha", PgSqlType.Timestamp).Value = dFecha;
                        cmdActualizarRegistro.Parameters.Add("codigo", PgSqlType.Integer).Value = otTrabajo.Codigo;
                        cmdActualizarRegistro.ExecuteNonQuery();
                    }

                    // Both authorization flags are written for every order saved, whatever their
                    // values.
                    PgSqlCommand cmdAutorizaciones = new PgSqlCommand(@" update taller.ordentrabajo" +
                                                                       "   set autorizacion_saldo_vencido = :autsalven," +
                                                                       "      autorizacion_limite_credito = :autlimcre" +
                                                                       "   where ordentrabajoid = :codigo", pscConnection);
                    cmdAutorizaciones.Parameters.Add("codigo", PgSqlType.Integer).Value = otTrabajo.Codigo;
                    cmdAutorizaciones.Parameters.Add("autsalven", PgSqlType.Boolean).Value = AutorizacionSaldosVencidos;
                    cmdAutorizaciones.Parameters.Add("autlimcre", PgSqlType.Boolean).Value = AutorizacionLimiteCredito;
                    cmdAutorizaciones.ExecuteNonQuery();


                    // The database transaction commits first, and only after it the order object's
                    // own Commit.
                    loTransaccion.Commit();
                    otTrabajo.Commit();

                    AlertasSistema.Exclamation("Se ha creado la orden de trabajo: " + otTrabajo.Codigo + "\nUtilizando el Cono: " + otTrabajo.Conito);

                    // The finished order opens in its own form under the same MDI parent, and then
                    // this wizard closes. A pooled connection goes back to the pool when the order
                    // form closes, not when this one does.
                    frmOrden_Trabajo frmOT = new frmOrden_Trabajo(pscConnection, sSucursal, sUsuario, UserActual);
                    // Passes the pooled connection to the order form: copies in locals keep the
                    // handler apart from this form's fields, and clearing usaPool stops Dispose
                    // from returning the connection while that form still uses it.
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
                    // Closing this form disposes it; with usaPool now false, Dispose leaves the
                    // connection open.
                    this.Close();
                }
                else
                {
                    loTransaccion.Rollback();
                    otTrabajo.Rollback();
                    AlertasSistema.Error("No se pudo crear la orden de trabajo.\n" + otTrabajo.Message);
                }
            }
            catch (Exception e)
            {
                // Rolls back and rethrows, so the caller's catch reports the failure.
                loTransaccion.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Loads the inspection sheet for the current vehicle into dsHojaInspeccion1 from the first
        /// specification row. The sheet holds areas, services, symptoms, inspections, tasks and the
        /// link tables between them.
        /// </summary>
        private void CargarDatosServiciosTareasInspecciones()
        {
            Galnelin.WorkShop.DataSets.dsCliente.vehiculoRow vehiculoRow = dsCliente1.vehiculo.Rows[0] as dsCliente.vehiculoRow;
            Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion.especificacionRow especificacionRow = dsVehiculoEspecificacion1.especificacion.Rows[0] as dsVehiculoEspecificacion.especificacionRow;

            // Matches inspections linked to any of the vehicle's seven component ids, or to a
            // general service or a general symptom; each query that includes this clause reuses
            // the same named parameters.
            string sWhere = @" WHERE inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_transmision WHERE transmisionid = :transmisionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_trenmanejo WHERE trenmanejoid = :trenmanejoid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_frenos WHERE frenosid = :frenosid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_suspencion_d WHERE suspencion_did = :suspencion_did) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_suspencion_t WHERE suspencion_tid = :suspencion_tid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_direccion WHERE direccionid = :direccionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_inyeccion WHERE inyeccionid = :inyeccionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_servicio_inspeccion WHERE servicioid in (SELECT servicioid FROM taller.servicio WHERE general = true)) OR inspeccionid in (SELECT inspeccionid FROM taller.t_sintoma_inspeccion WHERE sintomaid in (SELECT sintomaid FROM taller.sintoma WHERE general = true)) ";

            string sqlArea = "SELECT * FROM taller.areaservicio;";
            string sqlServicio = "SELECT * FROM taller.servicio WHERE general = true OR servicioid in (SELECT servicioid FROM taller.t_servicio_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sWhere + "));";
            string sqlSintoma = "SELECT * FROM taller.sintoma WHERE general = true OR sintomaid in (SELECT sintomaid FROM taller.t_sintoma_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sWhere + "));";
            string sqlInspeccion = "SELECT * FROM taller.inspeccion " + sWhere + ";";
            string sqlTareaInspeccion = "SELECT * FROM taller.tareainspeccion WHERE tareainspeccionid in (SELECT tareainspeccionid FROM taller.t_inspeccion_tareainspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sWhere + "))";
            string sqlTareaInspeccion_tareainspeccion = "SELECT * FROM taller.t_inspeccion_tareainspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sWhere + ");";
            string sqlServicio_inspeccion = "SELECT * FROM taller.t_servicio_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sWhere + ");";
            string sqlSintoma_Inspeccion = "SELECT * FROM taller.t_sintoma_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + sWhere + ");";

            // One adapter runs all eight queries: the parameters are added once and only
            // CommandText changes between fills, so the first query, which takes no parameters,
            // carries them too.
            PgSqlDataAdapter qbConsulta = new PgSqlDataAdapter(sqlArea, pscConnection);
            qbConsulta.SelectCommand.Parameters.Add("transmisionid", PgSqlType.Integer).Value = especificacionRow.transmisionid;
            qbConsulta.SelectCommand.Parameters.Add("trenmanejoid", PgSqlType.Integer).Value = especificacionRow.trenmanejoid;
            qbConsulta.SelectCommand.Parameters.Add("frenosid", PgSqlType.Integer).Value = especificacionRow.frenosid;
            qbConsulta.SelectCommand.Parameters.Add("suspencion_did", PgSqlType.Integer).Value = especificacionRow.suspencion_did;
            qbConsulta.SelectCommand.Parameters.Add("suspencion_tid", PgSqlType.Integer).Value = especificacionRow.suspencion_tid;
            qbConsulta.SelectCommand.Parameters.Add("direccionid", PgSqlType.Integer).Value = especificacionRow.direccionid;
            qbConsulta.SelectCommand.Parameters.Add("inyeccionid", PgSqlType.Integer).Value = especificacionRow.inyeccionid;

            // A fresh dataset each time, so rows from an earlier call are not kept.
            dsHojaInspeccion1 = new dsHojaInspeccion();
            qbConsulta.Fill(dsHojaInspeccion1, "areaservicio");
            qbConsulta.SelectCommand.CommandText = sqlServicio;
            qbConsulta.Fill(dsHojaInspeccion1, "servicio");
            qbConsulta.SelectCommand.CommandText = sqlSintoma;
            qbConsulta.Fill(dsHojaInspeccion1, "sintoma");
            qbConsulta.SelectCommand.CommandText = sqlInspeccion;
            qbConsulta.Fill(dsHojaInspeccion1, "inspeccion");
            qbConsulta.SelectCommand.CommandText = sqlTareaInspeccion;
            qbConsulta.Fill(dsHojaInspeccion1, "tareainspeccion");
            qbConsulta.SelectCommand.CommandText = sqlTareaInspeccion_tareainspeccion;
            qbConsulta.Fill(dsHojaInspeccion1, "t_inspeccion_tareainspeccion");
            qbConsulta.SelectCommand.CommandText = sqlServicio_inspeccion;
            qbConsulta.Fill(dsHojaInspeccion1, "t_servicio_inspeccion");
            qbConsulta.SelectCommand.CommandText = sqlSintoma_Inspeccion;
            qbConsulta.Fill(dsHojaInspeccion1, "t_sintoma_inspeccion");
        }

        /// <summary>
        /// Sets the order's estado column to 5; it is called only after promotion details have been
        /// saved.
        /// </summary>
        private void CambiarEstado(int pCodigoOT)
        {
            PgSqlCommand cmdEstado = new PgSqlCommand("update taller.ordentrabajo  set estado = 5 where ordentrabajoid = :codigo", pscConnection);
            cmdEstado.Parameters.Add("codigo", PgSqlType.Integer).Value = pCodigoOT;
            cmdEstado.ExecuteNonQuery();
        }

        /// <summary>
        /// Ctrl+Enter in the order grid moves focus to Siguiente.
        /// </summary>
        private void cCrearOT1_GridKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Control)
                cmdSiguiente.Focus();
        }

        /// <summary>
        /// Every 1000 ms it checks whether the loyalty page has written ya into the ya-eligio
        /// element. When it has and a record exists under OrderGuid, it loads that vehicle and
        /// customer, resets the header and stops. If no record is found yet, the timer keeps
        /// polling.
        /// </summary>
        private void tTimer_Tick(object sender, EventArgs e)
        {
            if (wBrowser.Document != null)
            {
                HtmlElement ya = wBrowser.Document.GetElementById("ya-eligio");
                if (ya != null && ya.InnerHtml == "ya")
                {
                    Galnelin.Core.Taller.ProcesoCrearOt procesoOt = new Galnelin.Core.Taller.ProcesoCrearOt(pscConnection);
                    if (procesoOt.RecuperarRegistro(OrderGuid))
                    {
                        iVehiculo = procesoOt.VehiculoId;
                        sCliente = procesoOt.TallerClienteId;

                        mainTab.SelectedTab = mainTab.Tabs["confirmacion"];

                        cConfirmacionDatos1.LoadCliente(sCliente, iVehiculo);
                        dsCliente1 = cConfirmacionDatos1.DsCliente;
                        // New credit and customer objects and an empty credit account keep data
                        // from an earlier selection out of the header.
                        cCrearOT1.cEncabezadoFactura1.ClienteCredito = new ClienteCredito(pscConnection);
                        cCrearOT1.cEncabezadoFactura1.Cliente = new Galnelin.Core.Taller.Cliente(pscConnection);
                        cCrearOT1.cEncabezadoFactura1.txtCuentaCredito.Value = DBNull.Value;
                        cCrearOT1.cEncabezadoFactura1.txtClienteExclusivo.Value = lealtadClienteId;
                        cCrearOT1.User_Actual = UserActual;
                        cCrearOT1.Cliente = cConfirmacionDatos1.Cliente;
                        VerificaFlota(cConfirmacionDatos1.SelectedCliente, iVehiculo);
                        cCrearOT1.AddRow();
                        if (!string.IsNullOrEmpty(UserActual.EmpleadoObj.CodigoVendedor))
                        {
                            cCrearOT1.cmbVendedor.Value = UserActual.EmpleadoObj.CodigoVendedor;
                        }
                        cCrearOT1.DoFilter(sCliente, iVehiculo);
                        cCrearOT1.Focus();
                        // Stops only after a successful lookup; cmdAtras_Click on the crear tab
                        // starts it again.
                        tTimer.Stop();
                    }
                }
            }
        }

        /// <summary>
        /// Both handled tabs go back to vehicle selection; the two cases set the header's F8 flag
        /// to opposite values.
        /// </summary>
        private void cmdAtras_Click(object sender, EventArgs e)
        {
            switch (mainTab.SelectedTab.Key)
            {
                case "confirmacion":
                    cCrearOT1.cEncabezadoFactura1.bTeclaF8Presionada = false;
                    cCrearOT1.User_Actual = UserActual;
                    mainTab.SelectedTab = mainTab.Tabs["busqueda"];
                    break;
              
                case "crear":

                    // Clears the order dataset and restarts polling, so a new choice on the page
                    // can load a new vehicle and customer.
                    cCrearOT1.OrdenTrabajo.Clear();
                    cCrearOT1.User_Actual = UserActual;
                    cCrearOT1.cEncabezadoFactura1.bTeclaF8Presionada = true;
                    mainTab.SelectedTab = mainTab.Tabs["busqueda"];
                    tTimer.Start();
                    break;
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cCrearOT1_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Runs on a worker thread: after a 20 ms pause it closes the form, and any exception is
        /// ignored.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(20);
                this.Close();
            }
            catch { }
        }

        /// <summary>
        /// Activated can fire many times; a second RunWorkerAsync while the worker is still busy
        /// throws, and the empty catch ignores that.
        /// </summary>
        private void frmCrearOrdenTrabajo_Activated(object sender, EventArgs e)
        {
            if (CerrarBruscamenteLaFormaPrincipal)
            {
                try
                {
                    backgroundWorker1.RunWorkerAsync();
                }
                catch { }
            }
        }

        /// <summary>
        /// When editing ends in the order control, focus moves to Siguiente, ready for
        /// confirmation.
        /// </summary>
        private void cCrearOT1_OnEdicionFinalizada(object sender, EventArgs e)
        {
            cmdSiguiente.Focus();
        }

        /// <summary>
        /// As in frmCrearOT: closing is never held back by the header's Validating handlers (an
        /// empty order type or seller on a tab not yet reached), so Cancelar and the close that
        /// hands over to frmCrearOT always close this form.
        /// </summary>
        private void frmCrearOrdenTrabajo_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Returns the pooled connection only while usaPool is still true; after the handoff to the
        /// order form its FormClosed handler does that, and a caller-supplied connection is never
        /// closed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
