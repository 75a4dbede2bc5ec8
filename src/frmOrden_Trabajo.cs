/*
 * Hosts a workshop work order. It opens a PostgreSQL connection from a pool or borrows one from
 * the caller, then hands the logged-in user and the branch to the embedded tab controls. It loads
 * one work order row and its mechanic into a typed dataset and reacts to events from the tab
 * controls mostly by switching tabs. Choosing a credit customer goes through a search dialog and,
 * when the account has overdue balances, a level-15 authorization check. Several methods read
 * Rows[0] of the ordentrabajo table, so LoadOrdenTrabajo must have filled it before they run.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.Bodega;
using Galnelin.Bodega.V2.Busqueda;
using Galnelin.Core;
using Galnelin.Core.Area_Servicio;
using static Galnelin.Core.Tools;
using Galnelin.Core.Users_Login;
using Galnelin.Reportes;
using Galnelin.WorkShop.COrdenTrabajo;
using Galnelin.WorkShop.DataSets;
using DevExpress.XtraReports.UI;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ordentrabajoRow = Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow;

#endregion

namespace Galnelin.WorkShop
{
    public partial class frmOrden_Trabajo : Form
    {
        /// <summary>
        /// Set only by the connection-string constructor. Dispose hands the connection back to this
        /// pool when usaPool is true.
        /// </summary>
        private readonly ConnectionPool cpPool;
        /// <summary>
        /// True when the form took its connection from the pool and so must close it in Dispose.
        /// False when the caller passed the connection in and keeps owning it.
        /// </summary>
        private readonly bool usaPool;

        /// <summary>
        /// Starts as Efectivo and is replaced in LoadOrdenTrabajo when the order record is
        /// recovered.
        /// </summary>
        private TiposPago vTipoPagoOT = TiposPago.Efectivo;
        /// <summary>
        /// Filled by LoadOrdenTrabajo only when the order has no exclusive customer
        /// (ClienteExclusivo is 0). The same object is also given to two child controls.
        /// </summary>
        public SistemaLealtad.Clases.BolsonProductoEnPromocionalesGeneral ListaProductoEnPromocionGeneralSinTarjeta
        { get; set; }

        #region Private Members

        private string sConnectionStringPropery = "";
        private string sPassword = "";
        private int CodigoTipoPrecio;

        #endregion

        private UltraComboEditor cbxEstado;
        private UltraComboEditor cbxMecanico;
        private UltraComboEditor cbxTipoCliente;
        private UltraComboEditor cbxTipoFactura;
        private IContainer components;
        private UltraDropDown ddEstado;
        private UltraDropDown ddEstadoEntrega;
        private UltraDropDown ddMecanicos;
        private dsClubs dsClubs1;
        private dsEstado dsEstado1;
        private dsMecanico dsMecanico1;
        private dsOrdenTrabajo dsOrdenTrabajo1;
        private dsSucursal dsSucursal1;
        private dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private DataView dvContacto;
        private GroupBox groupBox1;
        private GroupBox groupBox6;
        private ImageList iImages32;
        private ImageList ilImages;
        private UltraLabel lblConito;
        private Panel panel1;
        private PgSqlConnection pscConnection;
        private PgSqlDataAdapter psdaAdapter;
        /// <summary>
        /// Written by SeleccionarClienteCredito only after the chosen account passes
        /// ValidarCuentaCredito. On cancel or rejection it keeps its earlier value.
        /// </summary>
        public string sCodigoClienteCredito;
        /// <summary>
        /// Starts as the constructor's branch. LoadOrdenTrabajo overwrites it with the loaded
        /// order's branch, which the mechanic query and the authorization checks then use.
        /// </summary>
        private string sSucursal;
        private string sUser;
        private ToolTip tTool;
        private UltraTextEditor txtConito;
        private UltraTextEditor txtVendedor;
        public UltraExplorerBar uExplorer;
        private UltraDateTimeEditor ultraDateTimeEditor1;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel10;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel2;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraTabPageControl ultraTabPageControl9;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTextEditor ultraTextEditor10;
        private UltraTextEditor ultraTextEditor11;
        private UltraTextEditor txtOrdenTrabajoID;
        private UltraTextEditor ultraTextEditor8;
        public UltraTabControl utTab;
        private cOrdenTrabajo_DatosCliente cOrdenTrabajo_DatosCliente1;
        private cOrdenTrabajo_Historial cOrdenTrabajo_Historial1;
        private cOrdenTrabajo_HojaInspeccion cOrdenTrabajo_HojaInspeccion1;
        public cOrdenTrabajo cOrdenTrabajo2;
        private cOrdenTrabajo_Entregas cOrdenTrabajo_Entregas1;
        public cOrdenTrabajo_TrabajoSugerido cOrdenTrabajo_TrabajoSugerido1;
        private cOrdenTrabajo_Cotizaciones cOrdenTrabajo_Cotizaciones1;
        private cOrdenTrabajo_Facturas cOrdenTrabajo_Facturas2;
        private dsCliente dsCliente1;
        private UltraTextEditor txtNombreDueño;
        private UltraTextEditor txtCuentaCredito;
        private UltraLabel ultraLabel3;
        private UltraTextEditor txtVIN;
        private UltraLabel ultraLabel4;
        private UltraLabel ultraLabel5;
        private UltraTextEditor txtTipoAceiteRecomendado;
        private UltraLabel ultraLabel6;
        private UltraTextEditor txtCantidadQuartosAceite;
        private UltraButton cmdAsociarClienteLealtad;
        private LinkLabel lblLinkVerhhistorial;
        private cOrdenTrabajo_Reclamo cOrdenTrabajo_Reclamo1;
        private UltraTextEditor txtNumeroDeLlanta;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private UltraTextEditor txtNumeroUnidad;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo txtFechaPromesaReal;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo txtFechaEspectativaFinalCliente;
        private FichaIngreso FichaIngresoLigada;
        private Button cmdGuardarNumeroUnidad;
        private Button cmdGuardarFechaPromesaCliente;
        private UltraPictureBox cmdVerInspeccionIngreso;
        private DevExpress.XtraEditors.SimpleButton cmdRptIngreso;
        private DevExpress.XtraEditors.SimpleButton cmdRptDiagnostico;
        private UsersLogin UserActual;

        /// <summary>
        /// Takes a connection from the pool and owns it until Dispose. InitializeComponent must run
        /// first because it creates the child controls that receive the user below.
        /// </summary>
        public frmOrden_Trabajo(string sConnectionString, string pSucursal, string pUsuario, UsersLogin pUserActual)
        {
            InitializeComponent();
            cpPool = ConnectionPool.InstanceOf(sConnectionString);
            pscConnection = cpPool.Open();
            usaPool = true;
            UserActual = pUserActual;
            // Every embedded tab control gets the same user object so each can run its own
            // permission checks.
            cOrdenTrabajo_Cotizaciones1.UserActual = pUserActual;
            cOrdenTrabajo2.UserActual = pUserActual;
            cOrdenTrabajo_TrabajoSugerido1.UserActual = pUserActual;
            cOrdenTrabajo_Historial1.UserActual = pUserActual;
            cOrdenTrabajo_HojaInspeccion1.UserActual = pUserActual;
            cOrdenTrabajo_Reclamo1.UserActual = pUserActual;

            sSucursal = pSucursal;
            sUser = pUsuario;

            // The Sucursal object is built on the connection, so the connection must already be
            // open at this point.
            cOrdenTrabajo_DatosCliente1.sSucursal = new Core.Sucursal(pscConnection);
            cOrdenTrabajo_DatosCliente1.sSucursal.RecuperarRegistro(pSucursal);

            // A failure while setting icons is swallowed so the form still opens. AsignarIconos
            // uses fixed item positions and throws if the designer layout has fewer items.
            try
            {
                AsignarIconos();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Borrows the caller's open connection. usaPool is false, so Dispose leaves the connection
        /// open. This constructor also sets the branch on the suggested-work control, which the
        /// other constructor does not.
        /// </summary>
        public frmOrden_Trabajo(PgSqlConnection pConnection, string pSucursal, string pUsuario,
            UsersLogin pUserActual)
        {
            InitializeComponent();
            UserActual = pUserActual;
            cOrdenTrabajo_Cotizaciones1.UserActual = pUserActual;
            cOrdenTrabajo2.UserActual = pUserActual;
            cOrdenTrabajo_TrabajoSugerido1.UserActual = pUserActual;
            cOrdenTrabajo_TrabajoSugerido1.sSucursal = pSucursal;
            cOrdenTrabajo_Historial1.UserActual = pUserActual;
            cOrdenTrabajo_HojaInspeccion1.UserActual = pUserActual;
            cOrdenTrabajo_Reclamo1.UserActual = pUserActual;

            pscConnection = pConnection;
            usaPool = false;
            sSucursal = pSucursal;

            cOrdenTrabajo_DatosCliente1.sSucursal = new Core.Sucursal(pscConnection);
            cOrdenTrabajo_DatosCliente1.sSucursal.RecuperarRegistro(pSucursal);

            sUser = pUsuario;

            try
            {
                AsignarIconos();
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Assigns images by position: group 0 needs four items, group 1 seven and group 2 four.
        /// Reordering items in the designer pairs images with the wrong items, and removing items
        /// makes the indexes throw.
        /// </summary>
        private void AsignarIconos()
        {
            UltraExplorerBarGroup eOrdenTrabajo = uExplorer.Groups[0];
            UltraExplorerBarGroup eInformacion = uExplorer.Groups[1];
            UltraExplorerBarGroup eVerDatos = uExplorer.Groups[2];

            cmdVerInspeccionIngreso.Image = Properties.Resources.descarga;

            eOrdenTrabajo.Items[0].Settings.AppearancesLarge.Appearance.Image = RecursosOT.datoscliente;
            eOrdenTrabajo.Items[1].Settings.AppearancesLarge.Appearance.Image = RecursosOT.historial;
            eOrdenTrabajo.Items[2].Settings.AppearancesLarge.Appearance.Image = RecursosOT.cambiartipofacturacion;
            eOrdenTrabajo.Items[3].Settings.AppearancesLarge.Appearance.Image = RecursosOT.cerrar;

            eInformacion.Items[0].Settings.AppearancesLarge.Appearance.Image = RecursosOT.hojainspeccion;
            eInformacion.Items[1].Settings.AppearancesLarge.Appearance.Image = RecursosOT.trabajossugeridos;
            eInformacion.Items[2].Settings.AppearancesLarge.Appearance.Image = RecursosOT.ordentrabajo;
            eInformacion.Items[3].Settings.AppearancesLarge.Appearance.Image = RecursosOT.entregas;
            eInformacion.Items[4].Settings.AppearancesLarge.Appearance.Image = RecursosOT.asignarencargado;
            eInformacion.Items[5].Settings.AppearancesLarge.Appearance.Image = RecursosOT.entregarvehiculo;
            // The sixth item of the information group gets an image but stays hidden.
            eInformacion.Items[5].Visible = false;
            eInformacion.Items[6].Settings.AppearancesLarge.Appearance.Image = RecursosOT.cerrar;

            eVerDatos.Items[0].Settings.AppearancesLarge.Appearance.Image = RecursosOT.cotizaciones;
            eVerDatos.Items[1].Settings.AppearancesLarge.Appearance.Image = RecursosOT.facturas;
            eVerDatos.Items[2].Settings.AppearancesLarge.Appearance.Image = RecursosOT.reclamos;
            eVerDatos.Items[3].Settings.AppearancesLarge.Appearance.Image = RecursosOT.cerrar;
        }

        /// <summary>
        /// Returns a pooled connection before the base disposal, whatever the value of disposing.
        /// The field is nulled so the form cannot use the connection after it is back in the pool.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usaPool)
            {
                cpPool.Close(pscConnection);
                pscConnection = null;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns true only when the search dialog ends with OK, the code is not blank and
        /// ValidarCuentaCredito accepts the account. The branch passed to the search comes from the
        /// loaded order row, not from sSucursal.
        /// </summary>
        private bool SeleccionarClienteCredito()
        {
            Core.Sucursal oSucursal = new Core.Sucursal(pscConnection);
            oSucursal.RecuperarRegistro(((ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal.Trim());

            frmBusquedaCodigo frmBusCod = new frmBusquedaCodigo(pscConnection, oSucursal, 1, sUser, "", UserActual);
            // The null test comes before Trim so that a cancelled search with no code does not
            // throw.
            if (frmBusCod.ShowDialog() == DialogResult.OK && frmBusCod.Codigo != null && frmBusCod.Codigo.Trim() != "")
            {
                if (ValidarCuentaCredito(frmBusCod))
                {
                    sCodigoClienteCredito = frmBusCod.Codigo;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Reached when the dialog is cancelled or the chosen code is null or blank.
                AlertasSistema.Error("Debe selecionar el cliente credito para poder continuar.");
                return false;
            }
        }

        /// <summary>
        /// Outcomes: if the account cannot be recovered, an error is shown and the result is false.
        /// If it has no overdue balance, the result is true with no prompts. If it has an overdue
        /// balance, the statement report is offered, then the user is asked whether to continue
        /// with manager approval: No gives false; Yes checks level 15 for the current employee and,
        /// failing that, asks for a password.
        /// </summary>
        private bool ValidarCuentaCredito(frmBusquedaCodigo frm)
        {
            ClienteCredito cliCredito = new ClienteCredito(pscConnection);
            if (cliCredito.RecuperarRegistro(frm.Codigo))
            {
                if (cliCredito.SaldoVencido())
                {
                    if (AlertasSistema.Question("El cliente tiene saldos vencidos, ¿Desea ver el reporte de saldos del cliente?") == DialogResult.Yes)
                    {
                        // The statement uses the order's branch and the current time read through
                        // the database connection.
                        rptEstadoCuentaCliente rptEstadoCuenta = new rptEstadoCuentaCliente(pscConnection, ((ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal, frm.Codigo, Core.Tools.Now(pscConnection));
                        frmReporteador frmRep = new frmReporteador(rptEstadoCuenta);
                        frmRep.ShowDialog(this);
                    }
                    if (AlertasSistema.Question("¿Desea ingresar clave de administrador para seguir adelante?") == DialogResult.Yes)
                    {
                        try
                        {
                            // The logged-in employee is tried first so a manager is not asked for
                            // a password; the thrown GalnelinException is how the code falls
                            // through to the password dialog below, which also catches the same
                            // exception if the check itself throws it.
                            if (UserActual.TieneAutorizacionEnEsteNivel(UserActual.CodigoEmpleado.Trim(), 15, sSucursal.Trim()))
                            {
                                return true;
                            }
                            else
                            {
                                throw new GalnelinException("El empleado actualmente logueado no tiene permisos de Gerencia, solicite autorizacion de Gerencia.");
                            }
                        }
                        catch (GalnelinException)
                        {
                            // The password dialog checks the same level (15) for the same branch
                            // as the first attempt. Only an OK result lets the operation continue.
                            frmValidarNivelAutorizacionConClave frmVal = new frmValidarNivelAutorizacionConClave(pscConnection, 15, sSucursal.Trim());
                            if (frmVal.ShowDialog(this) == DialogResult.OK)
                            {
                                return true;
                            }
                            else
                            {
                                AlertasSistema.Error("Usted no tiene los permisos necesarios para realizar esta tarea. Debe solicitar Autorización.");
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                AlertasSistema.Error("Error al recuperar la cuenta credito.");
                return false;
            }
        }

        /// <summary>
        /// Passes the quotation number to the work order control before switching to its tab and
        /// calling Imprimir.
        /// </summary>
        private void cOrdenTrabajo_TrabajoSugerido1_ConvertirOrdenTrabajo()
        {
            cOrdenTrabajo2.NumeroCotizacionD2 = cOrdenTrabajo_TrabajoSugerido1.Numero_CotizacionD;
            // Tabs are found by key strings such as "ordentrabajo". Renaming a tab key in the
            // designer breaks these lookups.
            utTab.SelectedTab = utTab.Tabs["ordentrabajo"];
            cOrdenTrabajo2.Imprimir();
        }

        private void cOrdenTrabajo_TrabajoSugerido1_ModificcarCotizacion()
        {
            utTab.SelectedTab = utTab.Tabs["cotizaciones"];
        }

        private void cOrdenTrabajo_Cotizaciones1_CotizacionCreada()
        {
            utTab.SelectedTab = utTab.Tabs["trabajosugerido"];
        }

        /// <summary>
        /// Switches to the claims tab first, then starts a new claim there.
        /// </summary>
        private void cOrdenTrabajo_Historial1_PublicarReclamo()
        {
            utTab.SelectedTab = utTab.Tabs["reclamos"];
            cOrdenTrabajo_Reclamo1.AddNew();
        }

        private void cOrdenTrabajo_Facturas1_FacturaAgregada()
        {
            utTab.SelectedTab = utTab.Tabs["ordentrabajo"];
        }

        private void cOrdenTrabajo_Reclamo1_EdicionFinalizada()
        {
            utTab.SelectedTab = utTab.Tabs["hojainspeccion"];
        }

        private void cOrdenTrabajo_TrabajoSugerido1_Load(object sender, EventArgs e)
        {
        }

        private void cOrdenTrabajo_HojaInspeccion1_Load(object sender, EventArgs e)
        {
        }

        private void cOrdenTrabajo_HojaInspeccion1_Click(object sender, EventArgs e)
        {
        }

        private void cOrdenTrabajo_HojaInspeccion1_vClick()
        {
            utTab.SelectedTab = utTab.Tabs["ordentrabajo"];
        }

        private void cOrdenTrabajo1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the active mechanics of sSucursal, ordered by code, as Codigo and Nombre columns.
        /// It checks the logged-in user's permissions. If that check throws GalnelinException, it
        /// offers administrator credentials and repeats the same steps for that user. The mechanic
        /// list is loaded once and reused by both attempts.
        /// </summary>
        private void AsignarEncargado()
        {
            // Rows[0] is read before any dialog, so a work order must already be loaded.
            ordentrabajoRow drw =
                (ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0];
            PgSqlDataAdapter ad = new PgSqlDataAdapter(
                "Select mecanicoid as Codigo,(nombre || ' ' || apellido) as Nombre from taller.mecanico where inactivo = false and sucursal = :suc order by codigo",
                pscConnection);
            ad.SelectCommand.Parameters.Add("suc", PgSqlType.Char).Value = sSucursal;
            DataSet ds = new DataSet();
            ad.Fill(ds, "mecanico");

            try
            {
                // A missing permission is reported by GalnelinException, which sends control to
                // the administrator fallback below.
                ValidacionFormulario.ValidarPermisos(pscConnection, sUser, ValidacionFormulario.Permisos(true, true, true, false, true, false, false, true));

                frmAsignarEncargado frmAsig = new frmAsignarEncargado(ds);
                if (frmAsig.ShowDialog() == DialogResult.OK)
                {
                    ActualizarMecanico(frmAsig.Mecanico, drw);
                }
                // The assignment dialog is disposed whether or not a mechanic was chosen.
                frmAsig.Dispose();
            }
            catch (GalnelinException)
            {
               
                if (AlertasSistema.Question("Usted no tiene los permisos necesarios para llevar a cabo esta tarea. Desea Ingresar Clave de Administrador.") == DialogResult.Yes)
                {
                    frmValidarUsuario frmVal = new frmValidarUsuario(pscConnection);
                    // Any result other than Cancel goes on to validate the entered user.
                    if (frmVal.ShowDialog() != DialogResult.Cancel)
                    {
                        try
                        {
                            ValidacionFormulario.ValidarPermisos(pscConnection, frmVal.User, ValidacionFormulario.Permisos(true, true, true, false, true, false, false, true));

                            frmAsignarEncargado frmAsig = new frmAsignarEncargado(ds);
                            if (frmAsig.ShowDialog() == DialogResult.OK)
                            {
                                ActualizarMecanico(frmAsig.Mecanico, drw);
                            }
                            frmAsig.Dispose();
                        }
                        catch (GalnelinException)
                        {
                            // Shown when the administrator's credentials also lack the permission.
                            // No mechanic is assigned in that case.
                            AlertasSistema.Error("No se ha podido validar al Administrador, Vuelva a intentar la operacion mas tarde.");
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Writes the new mechanic to the order and, when the order's estado reads 1, also calls
        /// taller.sp_estado for it. A PgSqlException shows a not-saved message instead of
        /// propagating. RecuperarOrdenTrabajo runs in both cases so the form shows what the
        /// database now holds.
        /// </summary>
        private void ActualizarMecanico(int iMecanico, ordentrabajoRow oRow)
        {
            PgSqlCommand cmd = new PgSqlCommand(
                "UPDATE taller.ordentrabajo SET mecanicoid = :mecanicoid WHERE ordentrabajoid = :ordentrabajoid;",
                pscConnection);
            cmd.Parameters.Add("mecanicoid", PgSqlType.Int).Value = iMecanico;
            cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = oRow.ordentrabajoid;
            try
            {
                cmd.ExecuteNonQuery();
                // The child control learns the mechanic only after the UPDATE has succeeded.
                cOrdenTrabajo2.MecanicoAsignadoOT = iMecanico;

                PgSqlCommand cmd2 = new PgSqlCommand("select estado from taller.ordentrabajo where ordentrabajoid = :ot",
                    pscConnection);
                cmd2.Parameters.Add("ot", PgSqlType.Int).Value = oRow.ordentrabajoid;

                // Example: estado 1 leads to sp_estado(ordentrabajoid) being run. Any other value
                // skips it. The state is read after the update, from the same connection.
                if ((int) cmd2.ExecuteScalar() == 1)
                {
                    PgSqlCommand cmd3 =
                        new PgSqlCommand("select * from taller.sp_estado(:id)", pscConnection);
                    cmd3.Parameters.Add("id", PgSqlType.Int).Value = oRow.ordentrabajoid;
                    cmd3.ExecuteNonQuery();
                }
            }
            catch (PgSqlException se)
            {
                AlertasSistema.NotSaved(se.Message);
            }
            RecuperarOrdenTrabajo(oRow.ordentrabajoid);
        }

        /// <summary>
        /// Clears the dataset and reloads lookup tables. It reads the payment type through the
        /// order record, then fills the order row and its mechanic. Finally it gives the branch,
        /// connection, exclusive customer and promotions to the two work order child controls.
        /// </summary>
        private void LoadOrdenTrabajo(int iOT)
        {
            dsOrdenTrabajo1.Clear();
            LoadTables();
            string strSQL_1 = "SELECT * FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo;";
            string strSQL_2 =
                "SELECT * FROM taller.mecanico WHERE mecanicoid in (SELECT mecanicoid FROM taller.ordentrabajo WHERE ordentrabajoid = :codigo);";
            psdaAdapter = new PgSqlDataAdapter(strSQL_1, pscConnection);
            psdaAdapter.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = iOT;

            Core.Taller.OrdenTrabajo oOT = new Core.Taller.OrdenTrabajo(pscConnection);
            oOT.RecuperarRegistro(iOT);
            // If the order record is not recovered, the previous payment type stays in effect.
            if (oOT.Recuperado)
            {
                TipoPagoOT = (TiposPago) oOT.TipoPago;
                cOrdenTrabajo2.TipoPagoOT = TipoPagoOT;
            }

            psdaAdapter.Fill(dsOrdenTrabajo1, "ordentrabajo");
            // Changing CommandText keeps the parameter collection, so the mechanic query binds the
            // same :codigo value as the order query.
            psdaAdapter.SelectCommand.CommandText = strSQL_2;
            psdaAdapter.Fill(dsOrdenTrabajo1, "mecanico");

            // If no row matched the id, Rows[0] throws here. An order of type "R" shows its label
            // and text in red.
            if (((ordentrabajoRow) dsOrdenTrabajo1.ordentrabajo.Rows[0]).tipoorden == "R")
            {
                lblConito.ForeColor = Color.Red;
                txtConito.Appearance.ForeColor = Color.Red;
            }
            // From here on the form works with the order's own branch rather than the one given to
            // the constructor.
            sSucursal = ((ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal;
            Core.Sucursal soSucursal = new Core.Sucursal(pscConnection);
            soSucursal.RecuperarRegistro(sSucursal);
            cOrdenTrabajo2.Connection = pscConnection;
            cOrdenTrabajo_TrabajoSugerido1.Connection = pscConnection;
            cOrdenTrabajo2.soSucursal = soSucursal;
            cOrdenTrabajo_TrabajoSugerido1.soSucursal = soSucursal;
            cOrdenTrabajo2.Sucursal = soSucursal.NumSucursal;
            cOrdenTrabajo_TrabajoSugerido1.sSucursal = soSucursal.NumSucursal;
            // The typed row's cliente_exclusivo_id throws when the column is null. The exception
            // is swallowed, and the controls keep their earlier ClienteExclusivo value.
            try
            {
                int _Id_ClienteExc = ((ordentrabajoRow)dsOrdenTrabajo1.ordentrabajo.Rows[0]).cliente_exclusivo_id;
                cOrdenTrabajo_TrabajoSugerido1.ClienteExclusivo = _Id_ClienteExc;
                cOrdenTrabajo2.ClienteExclusivo = _Id_ClienteExc;

            }
            catch (Exception)
            {
            }

            // Zero means no exclusive customer. The general promotions are then loaded once, and
            // the same object is shared by the form and both child controls.
            if (cOrdenTrabajo_TrabajoSugerido1.ClienteExclusivo == 0)
            {
                if (pscConnection != null)
                {
                    SistemaLealtad.Clases.BolsonProductoEnPromocionalesGeneral bolson =
                        new SistemaLealtad.Clases.BolsonProductoEnPromocionalesGeneral(pscConnection, sSucursal);
                    bolson.CargarDetalleProductoPromocion();
                    ListaProductoEnPromocionGeneralSinTarjeta = bolson;

                    cOrdenTrabajo_TrabajoSugerido1.ListaProductoEnPromocionGeneralSinTarjeta = bolson;
                    cOrdenTrabajo2.ListaProductoEnPromocionGeneralSinTarjeta = bolson;
                }

            }
            
        }
    }
}
