/*
 * Creates or edits one workshop customer, either a person or a company, together with that
 * customer's phones, e-mails and contacts, all through a single PostgreSQL connection. Three
 * DataTables, each bound to a grid, hold the detail rows. A 'bandera' cell on every row tells the
 * save step what to write: NADA when loaded, INSERT when added, UPDATE when edited. The field
 * sCliente sets the mode: empty means a new customer, otherwise it holds the id being edited. That
 * mode decides insert versus update, whether deletes reach the database at once, and whether phone
 * and name lookups against other customers run. Saving writes the customer first, uses the
 * returned id for phones, contacts and e-mails inside one transaction, and then either closes the
 * dialog or reloads everything from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Taller;
using Galnelin.Bodega;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Callers pick a constructor and may set MostrarScriptTeleventas and TipoColaTrabajo before
    /// the form loads. They read sCliente afterwards. DialogResult.OK is set either when a save
    /// finishes in dialog mode or when the user picks an existing customer from one of the lookup
    /// dialogs.
    /// </summary>
    public class frmMantenimientoClientesdeTaller : Form
    {
        #region Variables Globales

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTelefonos;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdCorreosElectronicos;
        /// <summary>
        /// Hidden combo used as the cell editor of the phone grid's 'tipo' column;
        /// CargarTiposTelefonos fills its list from taller.tipotelefono.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoTelefono;
        /// <summary>
        /// Hidden combo used as the cell editor of the e-mail grid's 'tipo' column;
        /// CargarTiposCorreos fills its list from taller.tipocorreo.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoCorreo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrimerNombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSegundoNombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPrimerApellido;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSegundoApellido;
        /// <summary>
        /// Title list for the person tab; cmbTitulo_ValueChanged moves the user to the company tab
        /// when the chosen value is "Srs.".
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTitulo;
        /// <summary>
        /// Hidden checkbox kept in step with cmbTipoCliente by the two handlers at the end of the
        /// FCE region: checked goes with type 3, unchecked with type 1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFlota;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFlota2;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTitulo2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreEmpresa;
        /// <summary>
        /// Tab 0 holds the person fields and tab 1 the company fields. The selected tab decides
        /// what SalvarCliente sends, which checks cmdGuardar_Click runs, and which fields
        /// CargarCliente fills.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTab;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdContactos;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// This box, txtIdcliente and the two "2" copies are hidden, read-only mirrors of the
        /// customer id and entry date. CargarCliente fills all four, and SalvarCliente reads the
        /// date of the active tab back when updating.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFechaIngreso;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIdcliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFechaIngreso2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIdCliente2;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        /// <summary>
        /// Color picker whose Color paints the rows of phones flagged as wrong numbers when
        /// CargarCliente loads them; the label beside it names the color's meaning.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraColorPicker cmbNumeroEquivocado;
        /// <summary>
        /// Editor of the phone grid's 'estado' column, mapping false to "Correcto" and true to
        /// "Núm. Equivocado"; ActualizarTelefono turns this boolean into the two wrong-number
        /// flags.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbComboAccionTelefono;
        /// <summary>
        /// Starts checked, and cmdNuevo_Click checks it again. SalvarCliente saves its state as
        /// acepta_servicio, and CargarCliente loads it from acepto_servicio_televentas.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkChekeAceptaServicio;
        /// <summary>
        /// Customer-type combo shared by both tabs, bound to taller.clientes_tipos with
        /// tipoclienteid as its value, so code that sets Value to 1 or 3 selects by id.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoCliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        /// <summary>
        /// Hidden text box holding the script address; its ValueChanged handler navigates the
        /// browser when MostrarScriptTeleventas is set.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmMantenimientoClientesdeTallerAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMantenimientoClientesdeTallerUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMantenimientoClientesdeTallerUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft;
        /// <summary>
        /// Browser hosted in a floating dock pane; the Load handler either navigates it to a script
        /// address or hides every dock pane.
        /// </summary>
        private System.Windows.Forms.WebBrowser ExploradorInternet;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

        /// <summary>
        /// The single connection behind every query, insert, update and delete on this form,
        /// including the transaction opened by cmdGuardar_Click.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// These three tables are the data sources of the phone, e-mail and contact grids. No
        /// columns are added here, so their schema comes from the fills in CargarCliente, which add
        /// the computed 'bandera' column.
        /// </summary>
        private DataTable dtTelefonos = new DataTable("dt1");
        private DataTable dtCorreosElectronicos = new DataTable("dt2");
        private DataTable dtContactos = new DataTable("dt3");
        /// <summary>
        /// Branch sent with the customer on save. CargarCliente replaces it with the branch stored
        /// on the loaded customer, so an update keeps the original branch.
        /// </summary>
        private string sSucursal;
        private string sUser;
        private ToolTip toolTip1;
        /// <summary>
        /// When true, a successful save closes the form with DialogResult.OK; when false, the saved
        /// customer is reloaded into the form.
        /// </summary>
        private bool bEs_Dialogo;
        /// <summary>
        /// Set by the BeforeCellUpdate handlers when a phone lookup chose to load another customer,
        /// and consumed by the matching AfterCellUpdate handler, which reloads and clears it. Every
        /// BeforeCellUpdate first resets it to false.
        /// </summary>
        private bool bCargarDatos;
        /// <summary>
        /// Empty for a new customer, otherwise the id being edited; public so a caller can read the
        /// chosen or saved id after the form closes.
        /// </summary>
        public string sCliente = "";
        /// <summary>
        /// Both values are read only in the Load handler, so callers must set them before the form
        /// is shown; TipoColaTrabajo picks which script row is looked up.
        /// </summary>
        public bool MostrarScriptTeleventas;
        public int TipoColaTrabajo;
        #endregion

        #region Constructores
        /// <summary>
        /// The lookup lists are bound before the grids get their tables. cmdNuevo_Click then puts
        /// the form into new-customer mode, with sCliente empty and type 1 selected.
        /// </summary>
        public frmMantenimientoClientesdeTaller(PgSqlConnection pConnection, string pSucursal, string pUser, bool pDialog)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            sUser = pUser;
            this.bEs_Dialogo = pDialog;
            CargarTiposTelefonos();
            CargarTiposCorreos();
            CargarSaludos();
            CargarTiposCliente();
            this.grdTelefonos.DataSource = dtTelefonos;
            this.grdCorreosElectronicos.DataSource = dtCorreosElectronicos;
            this.grdContactos.DataSource = dtContactos;
            // Runs the same reset as the Nuevo button, which also moves focus to the phone grid
            // and so adds a blank row there.
            cmdNuevo_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens an existing customer. The id is only stored here; the Load handler calls
        /// CargarCliente with it, and the Nuevo button is hidden so the form cannot be switched to
        /// a new customer.
        /// </summary>
        public frmMantenimientoClientesdeTaller(PgSqlConnection pConnection, string pSucursal, string pUser, bool pDialog, string pClienteID)
        {
            InitializeComponent();
            psConnection = pConnection;
            sSucursal = pSucursal;
            sUser = pUser;
            this.bEs_Dialogo = pDialog;
            CargarTiposTelefonos();
            CargarTiposCorreos();
            CargarSaludos();
            this.grdTelefonos.DataSource = dtTelefonos;
            this.grdCorreosElectronicos.DataSource = dtCorreosElectronicos;
            this.grdContactos.DataSource = dtContactos;
            // sCliente must be assigned after this call, because cmdNuevo_Click resets it to an
            // empty string.
            this.cmdNuevo_Click(this, EventArgs.Empty);
            this.cmdNuevo.Visible = false;
            this.sCliente = pClienteID;
            this.CargarTiposCliente();
        }
        #endregion

        #region Tipos de Clientes
        /// <summary>
        /// Lists the customer types ordered by id, showing descripcion while keeping tipoclienteid
        /// as the selected value.
        /// </summary>
        private void CargarTiposCliente()
        {
            PgSqlDataAdapter pDapter = new PgSqlDataAdapter(" select tipoclienteid,\r\n                                   descripcion\r\n                            from taller.clientes_tipos\r\n                            order by tipoclienteid",
                psConnection);
            DataTable dt = new DataTable("dt");
            pDapter.Fill(dt);
            this.cmbTipoCliente.DataSource = dt;
            this.cmbTipoCliente.ValueMember = "tipoclienteid";
            this.cmbTipoCliente.DisplayMember = "descripcion";
        }
        #endregion

        #region Saludos
        /// <summary>
        /// Both title combos are bound to the same DataTable. The ValueChanged handlers compare the
        /// chosen title against "Srs." to decide which tab belongs to it.
        /// </summary>
        private void CargarSaludos()
        {
            PgSqlCommand pCmd = new PgSqlCommand("select saludo from taller.saludo order by saludo", psConnection);
            PgSqlDataAdapter pDap = new PgSqlDataAdapter(pCmd);
            DataTable dt = new DataTable("dt1");

            pDap.Fill(dt);
            cmbTitulo.DataSource = dt;
            cmbTitulo2.DataSource = dt;
        }
        #endregion

        #region TiposCorreos
        /// <summary>
        /// Loads the e-mail type names used by the hidden editor of the e-mail grid's 'tipo'
        /// column.
        /// </summary>
        private void CargarTiposCorreos()
        {
            PgSqlCommand pCmd = new PgSqlCommand("select tipo from taller.tipocorreo order by tipo", psConnection);
            PgSqlDataAdapter pDap = new PgSqlDataAdapter(pCmd);
            DataTable dt = new DataTable("dt1");

            pDap.Fill(dt);
            this.cmbTipoCorreo.DataSource = dt;
        }
        #endregion

        #region TiposTelefonos
        /// <summary>
        /// Loads the phone type names used by the hidden editor of the phone grid's 'tipo' column.
        /// </summary>
        private void CargarTiposTelefonos()
        {
            PgSqlCommand pCmd = new PgSqlCommand("select tipo from taller.tipotelefono order by tipo", psConnection);
            PgSqlDataAdapter pDap = new PgSqlDataAdapter(pCmd);
            DataTable dt = new DataTable("dt1");

            pDap.Fill(dt);
            this.cmbTipoTelefono.DataSource = dt;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip and the dock
        /// manager, before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. Each grid's band columns are named after the table columns that the
        /// fills in CargarCliente produce. The phone grid's 'tipo' and 'estado' cells are edited
        /// through the hidden combos, and the customer-type combo and its label are shared across
        /// both tabs. Every event handler in the file is wired here, and the browser is placed in a
        /// floating dock pane that starts closed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoclienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bandera", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("id_telefono", 8);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bandera", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_creacion", 4);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoClientesdeTaller));
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bandera", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico", 9);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("0de0af2e-2e9e-43b3-8b10-a542a3a8c42a"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("329d65fe-7632-4cc1-9af1-ca14e32e5de4"), new System.Guid("0de0af2e-2e9e-43b3-8b10-a542a3a8c42a"), -1, new System.Guid("00000000-0000-0000-0000-000000000000"), -1);
            this.cmbTipoTelefono = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbComboAccionTelefono = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.chkFlota = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbTitulo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSegundoApellido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPrimerApellido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtSegundoNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPrimerNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFechaIngreso = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtIdcliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoCliente = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.chkFlota2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbTitulo2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreEmpresa = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtFechaIngreso2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtIdCliente2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoCorreo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ExploradorInternet = new System.Windows.Forms.WebBrowser();
            this.grdTelefonos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grdCorreosElectronicos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtDireccion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbNumeroEquivocado = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.chkChekeAceptaServicio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.grdContactos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._frmMantenimientoClientesdeTallerAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComboAccionTelefono)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegundoApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimerApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegundoNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimerNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaIngreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdcliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCliente)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlota2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitulo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreEmpresa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaIngreso2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCliente2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).BeginInit();
            this.uTab.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCorreosElectronicos)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroEquivocado)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChekeAceptaServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbTipoTelefono
            // 
            this.cmbTipoTelefono.CheckedListSettings.CheckStateMember = "";
            this.cmbTipoTelefono.Location = new System.Drawing.Point(214, 6);
            this.cmbTipoTelefono.Name = "cmbTipoTelefono";
            this.cmbTipoTelefono.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoTelefono.Size = new System.Drawing.Size(21, 22);
            this.cmbTipoTelefono.TabIndex = 0;
            this.cmbTipoTelefono.Visible = false;
            // 
            // cmbComboAccionTelefono
            // 
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Correcto";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Núm. Equivocado";
            this.cmbComboAccionTelefono.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cmbComboAccionTelefono.Location = new System.Drawing.Point(193, 6);
            this.cmbComboAccionTelefono.Name = "cmbComboAccionTelefono";
            this.cmbComboAccionTelefono.Size = new System.Drawing.Size(21, 21);
            this.cmbComboAccionTelefono.TabIndex = 6;
            this.cmbComboAccionTelefono.Visible = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.panel8);
            this.ultraTabPageControl1.Controls.Add(this.panel7);
            this.ultraTabPageControl1.Controls.Add(this.chkFlota);
            this.ultraTabPageControl1.Controls.Add(this.cmbTitulo);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.txtSegundoApellido);
            this.ultraTabPageControl1.Controls.Add(this.txtPrimerApellido);
            this.ultraTabPageControl1.Controls.Add(this.txtSegundoNombre);
            this.ultraTabPageControl1.Controls.Add(this.txtPrimerNombre);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.txtFechaIngreso);
            this.ultraTabPageControl1.Controls.Add(this.txtIdcliente);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.cmbTipoCliente);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(638, 126);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(0, 121);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(638, 5);
            this.panel8.TabIndex = 16;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(638, 5);
            this.panel7.TabIndex = 15;
            // 
            // chkFlota
            // 
            appearance1.FontData.Name = "Arial";
            this.chkFlota.Appearance = appearance1;
            this.chkFlota.BackColor = System.Drawing.Color.Transparent;
            this.chkFlota.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkFlota.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFlota.Location = new System.Drawing.Point(141, 7);
            this.chkFlota.Name = "chkFlota";
            this.chkFlota.Size = new System.Drawing.Size(30, 20);
            this.chkFlota.TabIndex = 14;
            this.chkFlota.Text = "Es Flota";
            this.chkFlota.Visible = false;
            this.chkFlota.CheckedChanged += new System.EventHandler(this.chkFlota_CheckedChanged);
            // 
            // cmbTitulo
            // 
            this.cmbTitulo.CheckedListSettings.CheckStateMember = "";
            this.cmbTitulo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTitulo.Location = new System.Drawing.Point(53, 6);
            this.cmbTitulo.Name = "cmbTitulo";
            this.cmbTitulo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTitulo.Size = new System.Drawing.Size(85, 22);
            this.cmbTitulo.TabIndex = 13;
            this.cmbTitulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTitulo_KeyDown);
            this.cmbTitulo.ValueChanged += new System.EventHandler(this.cmbTitulo_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance2.FontData.Name = "Arial";
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel7.Location = new System.Drawing.Point(21, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(35, 14);
            this.ultraLabel7.TabIndex = 12;
            this.ultraLabel7.Text = "Titulo:";
            // 
            // txtSegundoApellido
            // 
            this.txtSegundoApellido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSegundoApellido.Location = new System.Drawing.Point(287, 92);
            this.txtSegundoApellido.Name = "txtSegundoApellido";
            this.txtSegundoApellido.Size = new System.Drawing.Size(336, 21);
            this.txtSegundoApellido.TabIndex = 11;
            this.txtSegundoApellido.Leave += new System.EventHandler(this.txtSegundoApellido_Leave);
            this.txtSegundoApellido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSegundoApellido_KeyDown);
            // 
            // txtPrimerApellido
            // 
            this.txtPrimerApellido.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimerApellido.Location = new System.Drawing.Point(21, 92);
            this.txtPrimerApellido.Name = "txtPrimerApellido";
            this.txtPrimerApellido.Size = new System.Drawing.Size(264, 21);
            this.txtPrimerApellido.TabIndex = 10;
            this.txtPrimerApellido.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrimerApellido_KeyDown);
            // 
            // txtSegundoNombre
            // 
            this.txtSegundoNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSegundoNombre.Location = new System.Drawing.Point(287, 52);
            this.txtSegundoNombre.Name = "txtSegundoNombre";
            this.txtSegundoNombre.Size = new System.Drawing.Size(336, 21);
            this.txtSegundoNombre.TabIndex = 9;
            this.txtSegundoNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSegundoNombre_KeyDown);
            // 
            // txtPrimerNombre
            // 
            this.txtPrimerNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimerNombre.Location = new System.Drawing.Point(21, 52);
            this.txtPrimerNombre.Name = "txtPrimerNombre";
            this.txtPrimerNombre.Size = new System.Drawing.Size(264, 21);
            this.txtPrimerNombre.TabIndex = 8;
            this.txtPrimerNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrimerNombre_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance3.FontData.Name = "Arial";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel6.Location = new System.Drawing.Point(287, 76);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(96, 14);
            this.ultraLabel6.TabIndex = 7;
            this.ultraLabel6.Text = "Segundo Apellido:";
            // 
            // ultraLabel5
            // 
            appearance4.FontData.Name = "Arial";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel5.Location = new System.Drawing.Point(21, 76);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(81, 14);
            this.ultraLabel5.TabIndex = 6;
            this.ultraLabel5.Text = "Primer Apellido";
            // 
            // ultraLabel4
            // 
            appearance5.FontData.Name = "Arial";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel4.Location = new System.Drawing.Point(287, 36);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 14);
            this.ultraLabel4.TabIndex = 5;
            this.ultraLabel4.Text = "Segundo Nombre:";
            // 
            // ultraLabel3
            // 
            appearance6.FontData.Name = "Arial";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel3.Location = new System.Drawing.Point(21, 36);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(84, 14);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Primer Nombre:";
            // 
            // txtFechaIngreso
            // 
            this.txtFechaIngreso.Location = new System.Drawing.Point(589, 6);
            this.txtFechaIngreso.Name = "txtFechaIngreso";
            this.txtFechaIngreso.ReadOnly = true;
            this.txtFechaIngreso.Size = new System.Drawing.Size(44, 21);
            this.txtFechaIngreso.TabIndex = 3;
            this.txtFechaIngreso.Visible = false;
            // 
            // txtIdcliente
            // 
            this.txtIdcliente.Location = new System.Drawing.Point(531, 6);
            this.txtIdcliente.Name = "txtIdcliente";
            this.txtIdcliente.ReadOnly = true;
            this.txtIdcliente.Size = new System.Drawing.Size(41, 21);
            this.txtIdcliente.TabIndex = 2;
            this.txtIdcliente.Visible = false;
            // 
            // ultraLabel2
            // 
            appearance7.FontData.Name = "Arial";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel2.Location = new System.Drawing.Point(571, 9);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(39, 14);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Fecha:";
            this.ultraLabel2.Visible = false;
            // 
            // ultraLabel1
            // 
            appearance8.FontData.Name = "Arial";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel1.Location = new System.Drawing.Point(490, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(82, 14);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Codigo Cliente:";
            this.ultraLabel1.Visible = false;
            // 
            // cmbTipoCliente
            // 
            this.cmbTipoCliente.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Tipo de Cliente";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 300;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.cmbTipoCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbTipoCliente.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoCliente.Location = new System.Drawing.Point(258, 6);
            this.cmbTipoCliente.Name = "cmbTipoCliente";
            this.cmbTipoCliente.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoCliente.Size = new System.Drawing.Size(219, 22);
            this.cmbTipoCliente.TabIndex = 20;
            this.cmbTipoCliente.ValueChanged += new System.EventHandler(this.cmbTipoCliente_ValueChanged);
            // 
            // ultraLabel10
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance9;
            this.ultraLabel10.Location = new System.Drawing.Point(191, 11);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(68, 14);
            this.ultraLabel10.TabIndex = 21;
            this.ultraLabel10.Text = "Tipo Cliente:";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.panel10);
            this.ultraTabPageControl2.Controls.Add(this.panel9);
            this.ultraTabPageControl2.Controls.Add(this.chkFlota2);
            this.ultraTabPageControl2.Controls.Add(this.cmbTitulo2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl2.Controls.Add(this.txtNombreEmpresa);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl2.Controls.Add(this.txtFechaIngreso2);
            this.ultraTabPageControl2.Controls.Add(this.txtIdCliente2);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl2.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(638, 126);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(0, 121);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(638, 5);
            this.panel10.TabIndex = 31;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(638, 5);
            this.panel9.TabIndex = 30;
            // 
            // chkFlota2
            // 
            appearance10.FontData.Name = "Arial";
            this.chkFlota2.Appearance = appearance10;
            this.chkFlota2.BackColor = System.Drawing.Color.Transparent;
            this.chkFlota2.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkFlota2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFlota2.Location = new System.Drawing.Point(141, 7);
            this.chkFlota2.Name = "chkFlota2";
            this.chkFlota2.Size = new System.Drawing.Size(30, 20);
            this.chkFlota2.TabIndex = 29;
            this.chkFlota2.Text = "Es Flota";
            this.chkFlota2.Visible = false;
            this.chkFlota2.CheckedChanged += new System.EventHandler(this.chkFlota_CheckedChanged);
            // 
            // cmbTitulo2
            // 
            this.cmbTitulo2.CheckedListSettings.CheckStateMember = "";
            this.cmbTitulo2.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTitulo2.Location = new System.Drawing.Point(53, 6);
            this.cmbTitulo2.Name = "cmbTitulo2";
            this.cmbTitulo2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTitulo2.Size = new System.Drawing.Size(85, 22);
            this.cmbTitulo2.TabIndex = 28;
            this.cmbTitulo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTitulo2_KeyDown);
            this.cmbTitulo2.ValueChanged += new System.EventHandler(this.cmbTitulo2_ValueChanged);
            // 
            // ultraLabel8
            // 
            appearance11.FontData.Name = "Arial";
            this.ultraLabel8.Appearance = appearance11;
            this.ultraLabel8.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel8.Location = new System.Drawing.Point(21, 9);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(35, 14);
            this.ultraLabel8.TabIndex = 27;
            this.ultraLabel8.Text = "Titulo:";
            // 
            // txtNombreEmpresa
            // 
            this.txtNombreEmpresa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreEmpresa.Location = new System.Drawing.Point(21, 56);
            this.txtNombreEmpresa.Name = "txtNombreEmpresa";
            this.txtNombreEmpresa.Size = new System.Drawing.Size(603, 21);
            this.txtNombreEmpresa.TabIndex = 23;
            this.txtNombreEmpresa.Leave += new System.EventHandler(this.txtNombreEmpresa_Leave);
            this.txtNombreEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreEmpresa_KeyDown);
            // 
            // ultraLabel12
            // 
            appearance12.FontData.Name = "Arial";
            this.ultraLabel12.Appearance = appearance12;
            this.ultraLabel12.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel12.Location = new System.Drawing.Point(21, 40);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(124, 14);
            this.ultraLabel12.TabIndex = 19;
            this.ultraLabel12.Text = "Nombre de la Empresa:";
            // 
            // txtFechaIngreso2
            // 
            this.txtFechaIngreso2.Location = new System.Drawing.Point(599, 6);
            this.txtFechaIngreso2.Name = "txtFechaIngreso2";
            this.txtFechaIngreso2.ReadOnly = true;
            this.txtFechaIngreso2.Size = new System.Drawing.Size(34, 21);
            this.txtFechaIngreso2.TabIndex = 18;
            this.txtFechaIngreso2.Visible = false;
            // 
            // txtIdCliente2
            // 
            this.txtIdCliente2.Location = new System.Drawing.Point(541, 6);
            this.txtIdCliente2.Name = "txtIdCliente2";
            this.txtIdCliente2.ReadOnly = true;
            this.txtIdCliente2.Size = new System.Drawing.Size(38, 21);
            this.txtIdCliente2.TabIndex = 17;
            this.txtIdCliente2.Visible = false;
            // 
            // ultraLabel13
            // 
            appearance13.FontData.Name = "Arial";
            this.ultraLabel13.Appearance = appearance13;
            this.ultraLabel13.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel13.Location = new System.Drawing.Point(585, 9);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(39, 14);
            this.ultraLabel13.TabIndex = 16;
            this.ultraLabel13.Text = "Fecha:";
            this.ultraLabel13.Visible = false;
            // 
            // ultraLabel14
            // 
            appearance14.FontData.Name = "Arial";
            this.ultraLabel14.Appearance = appearance14;
            this.ultraLabel14.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraLabel14.Location = new System.Drawing.Point(511, 9);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(68, 14);
            this.ultraLabel14.TabIndex = 15;
            this.ultraLabel14.Text = "Codigo Cliente:";
            this.ultraLabel14.Visible = false;
            // 
            // cmbTipoCorreo
            // 
            this.cmbTipoCorreo.CheckedListSettings.CheckStateMember = "";
            this.cmbTipoCorreo.Location = new System.Drawing.Point(235, 6);
            this.cmbTipoCorreo.Name = "cmbTipoCorreo";
            this.cmbTipoCorreo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoCorreo.Size = new System.Drawing.Size(21, 22);
            this.cmbTipoCorreo.TabIndex = 1;
            this.cmbTipoCorreo.Visible = false;
            // 
            // ExploradorInternet
            // 
            this.ExploradorInternet.Location = new System.Drawing.Point(-10000, 18);
            this.ExploradorInternet.MinimumSize = new System.Drawing.Size(20, 20);
            this.ExploradorInternet.Name = "ExploradorInternet";
            this.ExploradorInternet.Size = new System.Drawing.Size(366, 508);
            this.ExploradorInternet.TabIndex = 5;
            // 
            // grdTelefonos
            // 
            this.grdTelefonos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTelefonos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn3.Header.Caption = "ClienteID";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 37;
            ultraGridColumn4.Header.Caption = "Telefono";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn4.MaskInput = "(999)9999-9999";
            ultraGridColumn4.Width = 115;
            ultraGridColumn5.EditorComponent = this.cmbTipoTelefono;
            ultraGridColumn5.Header.Caption = "Tipo";
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn5.Width = 77;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 55;
            ultraGridColumn7.DataType = typeof(bool);
            ultraGridColumn7.DefaultCellValue = false;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 59;
            ultraGridColumn8.DataType = typeof(bool);
            ultraGridColumn8.DefaultCellValue = false;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 42;
            ultraGridColumn9.DataType = typeof(bool);
            ultraGridColumn9.DefaultCellValue = false;
            ultraGridColumn9.EditorComponent = this.cmbComboAccionTelefono;
            ultraGridColumn9.Header.Caption = "Estado";
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Width = 108;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 80;
            ultraGridColumn11.DataType = typeof(int);
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 78;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            appearance15.FontData.Name = "Arial";
            ultraGridBand2.Header.Appearance = appearance15;
            this.grdTelefonos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance16.FontData.Name = "Arial";
            this.grdTelefonos.DisplayLayout.CaptionAppearance = appearance16;
            this.grdTelefonos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdTelefonos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdTelefonos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdTelefonos.DisplayLayout.Override.MaxSelectedRows = 1;
            appearance17.FontData.Name = "Arial";
            this.grdTelefonos.DisplayLayout.Override.RowAppearance = appearance17;
            this.grdTelefonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdTelefonos.Location = new System.Drawing.Point(318, 0);
            this.grdTelefonos.Name = "grdTelefonos";
            this.grdTelefonos.Size = new System.Drawing.Size(321, 136);
            this.grdTelefonos.TabIndex = 1;
            this.grdTelefonos.Text = "Telefonos del Cliente[ Ctrl + Enter ]";
            this.toolTip1.SetToolTip(this.grdTelefonos, "Detalle de Telefonos del Cliente");
            this.grdTelefonos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdTelefonos_AfterCellUpdate);
            this.grdTelefonos.Enter += new System.EventHandler(this.grdTelefonos_Enter);
            this.grdTelefonos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdTelefonos_BeforeRowsDeleted);
            this.grdTelefonos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTelefonos_KeyDown);
            this.grdTelefonos.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdTelefonos_AfterRowUpdate);
            this.grdTelefonos.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdTelefonos_BeforeRowUpdate);
            this.grdTelefonos.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.grdTelefonos_CellDataError);
            this.grdTelefonos.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdTelefonos_AfterRowInsert);
            this.grdTelefonos.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdTelefonos_BeforeCellUpdate);
            // 
            // uTab
            // 
            appearance18.FontData.Name = "Arial";
            this.uTab.Appearance = appearance18;
            this.uTab.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTab.Controls.Add(this.ultraTabPageControl1);
            this.uTab.Controls.Add(this.ultraTabPageControl2);
            this.uTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTab.Location = new System.Drawing.Point(0, 0);
            this.uTab.Name = "uTab";
            this.uTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.cmbTipoCliente,
            this.ultraLabel10});
            this.uTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTab.Size = new System.Drawing.Size(642, 152);
            this.uTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            this.uTab.TabIndex = 3;
            this.uTab.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowSizeToFit;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Cliente Normal";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Empresa";
            this.uTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.uTab.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.uTab_SelectedTabChanging);
            this.uTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTab_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.cmbTipoCliente);
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraLabel10);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(638, 126);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grdCorreosElectronicos);
            this.panel1.Controls.Add(this.grdTelefonos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(642, 136);
            this.panel1.TabIndex = 5;
            // 
            // grdCorreosElectronicos
            // 
            this.grdCorreosElectronicos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCorreosElectronicos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn12.Header.Caption = "ClienteID";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.Width = 57;
            ultraGridColumn13.Header.Caption = "Correo Electronico";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.Width = 196;
            ultraGridColumn14.EditorComponent = this.cmbTipoCorreo;
            ultraGridColumn14.Header.Caption = "Tipo";
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Width = 92;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 76;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 79;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
            this.grdCorreosElectronicos.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdCorreosElectronicos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdCorreosElectronicos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdCorreosElectronicos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdCorreosElectronicos.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdCorreosElectronicos.Location = new System.Drawing.Point(3, 0);
            this.grdCorreosElectronicos.Name = "grdCorreosElectronicos";
            this.grdCorreosElectronicos.Size = new System.Drawing.Size(309, 136);
            this.grdCorreosElectronicos.TabIndex = 3;
            this.grdCorreosElectronicos.Text = "Correos Electronicos del Cliente [Ctrl + Enter ]";
            this.toolTip1.SetToolTip(this.grdCorreosElectronicos, "Detalle de Correos Electronicos del Cliente");
            this.grdCorreosElectronicos.Enter += new System.EventHandler(this.grdCorreosElectronicos_Enter);
            this.grdCorreosElectronicos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdCorreosElectronicos_BeforeRowsDeleted);
            this.grdCorreosElectronicos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCorreosElectronicos_KeyDown);
            this.grdCorreosElectronicos.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdCorreosElectronicos_AfterRowUpdate);
            this.grdCorreosElectronicos.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdCorreosElectronicos_BeforeRowUpdate);
            this.grdCorreosElectronicos.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdCorreosElectronicos_AfterRowInsert);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtDireccion);
            this.panel2.Controls.Add(this.cmbTipoCorreo);
            this.panel2.Controls.Add(this.cmbTipoTelefono);
            this.panel2.Controls.Add(this.cmbComboAccionTelefono);
            this.panel2.Controls.Add(this.ultraLabel9);
            this.panel2.Controls.Add(this.cmbNumeroEquivocado);
            this.panel2.Controls.Add(this.cmdGuardar);
            this.panel2.Controls.Add(this.cmdNuevo);
            this.panel2.Controls.Add(this.cmdCerrar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 455);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(642, 49);
            this.panel2.TabIndex = 6;
            // 
            // txtDireccion
            // 
            this.txtDireccion.Location = new System.Drawing.Point(3, 28);
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Size = new System.Drawing.Size(136, 21);
            this.txtDireccion.TabIndex = 7;
            this.txtDireccion.Visible = false;
            this.txtDireccion.ValueChanged += new System.EventHandler(this.txtDireccion_ValueChanged);
            // 
            // ultraLabel9
            // 
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance19;
            this.ultraLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel9.Location = new System.Drawing.Point(30, 6);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(163, 21);
            this.ultraLabel9.TabIndex = 5;
            this.ultraLabel9.Text = "Numero Equivocado";
            // 
            // cmbNumeroEquivocado
            // 
            this.cmbNumeroEquivocado.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(89)))), ((int)(((byte)(89)))));
            this.cmbNumeroEquivocado.Location = new System.Drawing.Point(3, 6);
            this.cmbNumeroEquivocado.Name = "cmbNumeroEquivocado";
            this.cmbNumeroEquivocado.Size = new System.Drawing.Size(27, 21);
            this.cmbNumeroEquivocado.TabIndex = 4;
            this.cmbNumeroEquivocado.Text = "255, 89, 89";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance20.Image = resources.GetObject("appearance19.Image");
            this.cmdGuardar.Appearance = appearance20;
            this.cmdGuardar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdGuardar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdGuardar.Location = new System.Drawing.Point(298, 4);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(144, 40);
            this.cmdGuardar.TabIndex = 3;
            this.cmdGuardar.Text = "Guardar Cambios y Continuar";
            this.toolTip1.SetToolTip(this.cmdGuardar, "Click aqui para Guardar los Cambios Realizados y Volver a la pantalla anterior");
            this.cmdGuardar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance21.Image = resources.GetObject("appearance20.Image");
            this.cmdNuevo.Appearance = appearance21;
            this.cmdNuevo.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdNuevo.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdNuevo.Location = new System.Drawing.Point(444, 4);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(96, 40);
            this.cmdNuevo.TabIndex = 2;
            this.cmdNuevo.Text = "Nuevo";
            this.toolTip1.SetToolTip(this.cmdNuevo, "Click aqui para limpiar el formulario");
            this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.Image = resources.GetObject("appearance21.Image");
            this.cmdCerrar.Appearance = appearance22;
            this.cmdCerrar.BackColorInternal = System.Drawing.SystemColors.Control;
            this.cmdCerrar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.cmdCerrar.Location = new System.Drawing.Point(542, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(96, 40);
            this.cmdCerrar.TabIndex = 0;
            this.cmdCerrar.Text = "Cerrar";
            this.toolTip1.SetToolTip(this.cmdCerrar, "Click aqui para cerrar el formulario");
            this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.uTab);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 136);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(642, 152);
            this.panel3.TabIndex = 7;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(642, 10);
            this.panel4.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Controls.Add(this.panel3);
            this.panel5.Controls.Add(this.panel1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 10);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(642, 445);
            this.panel5.TabIndex = 9;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.chkChekeAceptaServicio);
            this.panel6.Controls.Add(this.grdContactos);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 288);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(642, 157);
            this.panel6.TabIndex = 11;
            // 
            // chkChekeAceptaServicio
            // 
            appearance23.FontData.BoldAsString = "False";
            appearance23.FontData.Name = "Arial";
            appearance23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.chkChekeAceptaServicio.Appearance = appearance23;
            this.chkChekeAceptaServicio.Checked = true;
            this.chkChekeAceptaServicio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkChekeAceptaServicio.Location = new System.Drawing.Point(12, 7);
            this.chkChekeAceptaServicio.Name = "chkChekeAceptaServicio";
            this.chkChekeAceptaServicio.Size = new System.Drawing.Size(627, 20);
            this.chkChekeAceptaServicio.TabIndex = 4;
            this.chkChekeAceptaServicio.Text = "EL CLIENTE ACEPTA RECORDATORIOS DE MANTENIMIENTO.";
            // 
            // grdContactos
            // 
            this.grdContactos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.FontData.Name = "Arial";
            this.grdContactos.DisplayLayout.Appearance = appearance24;
            this.grdContactos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn17.Header.Caption = "Nombre";
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Width = 118;
            ultraGridColumn18.Header.Caption = "Apellido";
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn18.Width = 141;
            ultraGridColumn19.Format = "";
            ultraGridColumn19.Header.Caption = "Telefono";
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn19.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn19.MaskInput = "(999) 9999-9999";
            ultraGridColumn19.Width = 95;
            ultraGridColumn20.Format = "";
            ultraGridColumn20.Header.Caption = "Celular";
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn20.MaskInput = "(999) 9999-9999";
            ultraGridColumn20.Width = 105;
            ultraGridColumn21.Format = "";
            ultraGridColumn21.Header.Caption = "Cedula";
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn21.MaskInput = "9999-9999-99999";
            ultraGridColumn21.Width = 109;
            ultraGridColumn22.Header.Caption = "ClienteID";
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 65;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 74;
            ultraGridColumn24.Header.VisiblePosition = 8;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 75;
            ultraGridColumn25.Header.Caption = "Ext.";
            ultraGridColumn25.Header.VisiblePosition = 5;
            ultraGridColumn25.Width = 41;
            ultraGridColumn26.Header.Caption = "E-mail";
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn26.Width = 121;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            appearance25.FontData.Name = "Arial";
            ultraGridBand4.Header.Appearance = appearance25;
            appearance26.FontData.Name = "Arial";
            ultraGridBand4.Override.RowAppearance = appearance26;
            this.grdContactos.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance27.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdContactos.DisplayLayout.Override.AddRowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdContactos.DisplayLayout.Override.AddRowCellAppearance = appearance28;
            this.grdContactos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.grdContactos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdContactos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdContactos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdContactos.DisplayLayout.Override.MaxSelectedRows = 1;
            appearance29.FontData.Name = "Arial";
            this.grdContactos.DisplayLayout.Override.RowAppearance = appearance29;
            this.grdContactos.Location = new System.Drawing.Point(0, 30);
            this.grdContactos.Name = "grdContactos";
            this.grdContactos.Size = new System.Drawing.Size(642, 124);
            this.grdContactos.TabIndex = 3;
            this.grdContactos.Text = "Listado de Contactos [ Ctrl + Enter ]";
            this.toolTip1.SetToolTip(this.grdContactos, "Listado de Contactos de un Cliente");
            this.grdContactos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdContactos_AfterCellUpdate);
            this.grdContactos.Enter += new System.EventHandler(this.grdContactos_Enter);
            this.grdContactos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdContactos_BeforeRowsDeleted);
            this.grdContactos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalle_KeyDown);
            this.grdContactos.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdContactos_AfterRowUpdate);
            this.grdContactos.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdContactos_BeforeRowUpdate);
            this.grdContactos.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdContactos_AfterRowInsert);
            this.grdContactos.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdContactos_BeforeCellUpdate);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CompressUnpinnedTabs = false;
            dockAreaPane1.FloatingLocation = new System.Drawing.Point(913, 166);
            dockableControlPane1.Closed = true;
            dockableControlPane1.Control = this.ExploradorInternet;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(458, 7, 153, 133);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "ExploradorInternet";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(366, 526);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            // 
            // _frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft
            // 
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft.Name = "_frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft";
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 504);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft.TabIndex = 10;
            // 
            // _frmMantenimientoClientesdeTallerUnpinnedTabAreaRight
            // 
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight.Location = new System.Drawing.Point(642, 0);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight.Name = "_frmMantenimientoClientesdeTallerUnpinnedTabAreaRight";
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 504);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight.TabIndex = 11;
            // 
            // _frmMantenimientoClientesdeTallerUnpinnedTabAreaTop
            // 
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop.Name = "_frmMantenimientoClientesdeTallerUnpinnedTabAreaTop";
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop.Size = new System.Drawing.Size(642, 0);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop.TabIndex = 12;
            // 
            // _frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom
            // 
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 504);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom.Name = "_frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom";
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom.Size = new System.Drawing.Size(642, 0);
            this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom.TabIndex = 13;
            // 
            // _frmMantenimientoClientesdeTallerAutoHideControl
            // 
            this._frmMantenimientoClientesdeTallerAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._frmMantenimientoClientesdeTallerAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._frmMantenimientoClientesdeTallerAutoHideControl.Name = "_frmMantenimientoClientesdeTallerAutoHideControl";
            this._frmMantenimientoClientesdeTallerAutoHideControl.Owner = this.ultraDockManager1;
            this._frmMantenimientoClientesdeTallerAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._frmMantenimientoClientesdeTallerAutoHideControl.TabIndex = 14;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(8, 8);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(366, 526);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.ExploradorInternet);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(366, 526);
            this.dockableWindow1.TabIndex = 15;
            // 
            // frmMantenimientoClientesdeTaller
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(642, 504);
            this.Controls.Add(this._frmMantenimientoClientesdeTallerAutoHideControl);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this._frmMantenimientoClientesdeTallerUnpinnedTabAreaBottom);
            this.Controls.Add(this._frmMantenimientoClientesdeTallerUnpinnedTabAreaTop);
            this.Controls.Add(this._frmMantenimientoClientesdeTallerUnpinnedTabAreaRight);
            this.Controls.Add(this._frmMantenimientoClientesdeTallerUnpinnedTabAreaLeft);
            this.Name = "frmMantenimientoClientesdeTaller";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento de Clientes";
            this.Load += new System.EventHandler(this.frmMantenimientoClientesdeTaller_Load);
            this.Activated += new System.EventHandler(this.frmMantenimientoClientesdeTaller_Activated);
            this.LocationChanged += new System.EventHandler(this.frmMantenimientoClientesdeTaller_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbComboAccionTelefono)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegundoApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimerApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSegundoNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimerNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdcliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCliente)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFlota2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTitulo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFechaIngreso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCliente2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uTab)).EndInit();
            this.uTab.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCorreosElectronicos)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNumeroEquivocado)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkChekeAceptaServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Metodos para Encontrar duplicados
        /// <summary>
        /// Looks for a phone already present in a grid by exact string comparison against each
        /// cell's ToString value. On the phone grid it checks the 'telefono' column; on the contact
        /// grid it checks both 'telefono' and 'celular'.
        /// </summary>
        private bool bTelefonoDuplicado(string sTelefonoABuscar, Infragistics.Win.UltraWinGrid.UltraGrid Grid)
        {
            // Verificar si el new value existe
            if (Grid == this.grdTelefonos)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in Grid.Rows)
                {
                    // Verificar si no es un null
                    if (dr != null)
                    {
                        string sDatoAnalizado = "";

                        // A missing or null cell counts as an empty string. An empty search value
                        // therefore matches any row whose phone cell is null.
                        if (dr.Cells["telefono"] != null && dr.Cells["telefono"].Value != null)
                        {
                            sDatoAnalizado = dr.Cells["telefono"].Value.ToString();
                        }

                        if (sDatoAnalizado == sTelefonoABuscar)
                        {
                            return true;
                        }
                    }
                }
            }
            else if (Grid == this.grdContactos)
            {
                // For contacts, a match on either the landline or the mobile column is enough, so
                // "5551234" entered as a mobile clashes with the same number stored as a contact
                // landline.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in Grid.Rows)
                {
                    // Verificar si no es un null
                    if (dr != null)
                    {
                        string sTelefono = "";

                        if (dr.Cells["telefono"] != null && dr.Cells["telefono"].Value != null)
                        {
                            sTelefono = dr.Cells["telefono"].Value.ToString();
                        }

                        string sCelular = "";

                        if (dr.Cells["celular"] != null && dr.Cells["celular"].Value != null)
                        {
                            sCelular = dr.Cells["celular"].Value.ToString();
                        }

                        if (sTelefono == sTelefonoABuscar || sCelular == sTelefonoABuscar)
                        {
                            return true;
                        }
                    }
                }
            }


            // Any other grid, such as the e-mail grid, never reports a duplicate.
            return false;
        }

        /// <summary>
        /// Variant that also takes an extension, used by the phone grid with "" and by the contact
        /// grid's extension column.
        /// </summary>
        private bool bTelefonoDuplicado(string sTelefonoABuscar, string extension, Infragistics.Win.UltraWinGrid.UltraGrid Grid)
        {
            // Verificar si el new value existe
            if (Grid == this.grdTelefonos)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in Grid.Rows)
                {
                    // Verificar si no es un null
                    if (dr != null)
                    {
                        string sDatoAnalizado = "";

                        if (dr.Cells["telefono"] != null && dr.Cells["telefono"].Value != null)
                        {
                            sDatoAnalizado = dr.Cells["telefono"].Value.ToString();
                        }

                        // On the phone grid the extension argument is not consulted, so this
                        // branch behaves like the two-argument overload.
                        if (sDatoAnalizado == sTelefonoABuscar)
                        {
                            return true;
                        }
                    }
                }
            }
            else if (Grid == this.grdContactos)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in Grid.Rows)
                {
                    // Verificar si no es un null
                    if (dr != null)
                    {
                        string sTelefono = "";

                        if (dr.Cells["telefono"] != null && dr.Cells["telefono"].Value != null)
                        {
                            sTelefono = dr.Cells["telefono"].Value.ToString();
                        }

                        string extension1 = "";

                        if (dr.Cells["extension"] != null && dr.Cells["extension"].Value != null)
                        {
                            extension1 = dr.Cells["extension"].Value.ToString();
                        }

                        // A contact counts as a duplicate only when both the phone and the
                        // extension match. For example, "5551234" with extension "12" does not
                        // clash with "5551234" with extension "15".
                        if (sTelefono == sTelefonoABuscar && extension1 == extension)
                        {
                            return true;
                        }
                    }
                }
            }


            return false;
        }
        #endregion

        #region Cargar Cliente
        /// <summary>
        /// Loads the customer header into whichever tab matches es_empresa, then refills the three
        /// detail tables. Loaded rows are marked NADA, and the rows the user must not edit are
        /// locked. Other handlers also call it to switch the form to a customer picked from a
        /// lookup dialog.
        /// </summary>
        public void CargarCliente(string pCliente)
        {
            // The tables are cleared first so rows from a previously shown customer never mix with
            // the new ones.
            dtContactos.Clear();
            dtCorreosElectronicos.Clear();
            dtTelefonos.Clear();

            sCliente = pCliente;
            // The reader below reads by ordinal, so this column order must stay as it is: 0
            // clienteid, 2 saludo, 3 to 6 the name parts, 7 fechaingreso, 8 es_empresa, 9
            // nombre_empresa, 10 es_flota, 12 acepto_servicio_televentas, 13 tipo_cliente.
            string sQuery = @"SELECT clienteid,
                                            sucursal,
                                            saludo,
                                            nombre1,
                                            nombre2,
                                            apellido1,
                                            apellido2,
                                            fechaingreso,
                                            es_empresa,
                                            nombre_empresa,
                                            es_flota,
                                            cliente_clasificacion,
                                            acepto_servicio_televentas,
                                            tipo_cliente
                                   FROM taller.cliente WHERE clienteid = :clienteid;";
            // The constant 'NADA' bandera marks every loaded row as unchanged, and the constant
            // false estado starts each phone as "Correcto" until the loop below reads
            // numero_equivocado.
            string sQueryTelefonos = @"SELECT *,'NADA' as bandera, false as estado FROM taller.clientetelefonos WHERE clienteid = :clienteid";
            string sQueryEmails = @"SELECT *, 'NADA' as bandera FROM taller.clientecorreoelectronico WHERE clienteid = :clienteid";
            string sQueryContactos = @"SELECT *,'NADA' as bandera FROM taller.contacto WHERE clienteid = :clienteid";


            PgSqlDataAdapter pAdapter = new PgSqlDataAdapter(sQuery, psConnection);
            // This one parameter serves all four queries, because the detail loads below only swap
            // CommandText on the same command.
            pAdapter.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = pCliente;

            PgSqlDataReader dr = pAdapter.SelectCommand.ExecuteReader();

            // When no customer row exists, the header fields keep their previous contents, but the
            // detail tables are still filled.
            if (dr.Read())
            {
                if (!dr.GetBoolean(8))
                {
                    // The tab is selected before any field is filled, because
                    // uTab_SelectedTabChanged clears the fields of the tab being entered; filling
                    // first would have them wiped.
                    this.uTab.SelectedTab = uTab.Tabs[0];
                    txtIdcliente.Value = dr.GetString(0);
                    // Both id boxes and both date boxes are filled, so SalvarCliente finds the
                    // entry date whichever tab is active when saving.
                    txtIdCliente2.Value = dr.GetString(0);
                    sSucursal = dr.GetString(1);
                    cmbTitulo.Value = dr.GetString(2);
                    txtPrimerNombre.Text = dr.GetString(3);
                    txtSegundoNombre.Text = dr.GetString(4);
                    txtPrimerApellido.Text = dr.GetString(5);
                    txtSegundoApellido.Text = dr.GetString(6);
                    chkFlota.Checked = dr.GetBoolean(10);
                    this.txtFechaIngreso.Text = dr.GetDateTime(7).ToString();
                    this.txtFechaIngreso2.Text = dr.GetDateTime(7).ToString();
                    this.chkChekeAceptaServicio.Checked = dr.GetBoolean(12);
                    // Setting the type after chkFlota means the stored tipo_cliente overrides the
                    // type that chkFlota_CheckedChanged derives from es_flota one line above.
                    this.cmbTipoCliente.Value = dr.GetInt32(13);
                }
                else
                {
                    this.uTab.SelectedTab = uTab.Tabs[1];
                    this.txtIdCliente2.Value = dr.GetString(0);
                    txtIdcliente.Value = dr.GetString(0);
                    sSucursal = dr.GetString(1);
                    cmbTitulo2.Value = dr.GetString(2);
                    // The loaded company name is read from nombre_empresa, where SalvarCliente
                    // keeps the whole name of a company.
                    txtNombreEmpresa.Text = dr.GetString(9);
                    chkFlota2.Checked = dr.GetBoolean(10);
                    this.txtFechaIngreso2.Text = dr.GetDateTime(7).ToString();
                    this.txtFechaIngreso.Text = dr.GetDateTime(7).ToString();
                    this.chkChekeAceptaServicio.Checked = dr.GetBoolean(12);
                    this.cmbTipoCliente.Value = dr.GetInt32(13);
                }
            }
            // The reader has to be closed before the adapter runs the same command again for the
            // detail tables.
            dr.Close();

            //Cargar los Detalles
            pAdapter.SelectCommand.CommandText = sQueryEmails;
            pAdapter.Fill(dtCorreosElectronicos);

            pAdapter.SelectCommand.CommandText = sQueryTelefonos;
            pAdapter.Fill(dtTelefonos);

            pAdapter.SelectCommand.CommandText = sQueryContactos;
            pAdapter.Fill(dtContactos);

            // Phones already stored keep their number and type locked as ActivateOnly, leaving
            // 'estado' as the only editable cell. SalvarTelefonos writes nothing for them except
            // the wrong-number flags.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr2 in this.grdTelefonos.Rows)
            {
                dr2.Cells["telefono"].Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                dr2.Cells["tipo"].Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
                // A stored phone with numero_equivocado true gets estado true, so its combo shows
                // "Núm. Equivocado", and its row takes the picker's color.
                if (Convert.ToBoolean(dr2.Cells["numero_equivocado"].Value))
                {
                    dr2.Cells["estado"].Value = true;
                    dr2.Appearance.BackColor = this.cmbNumeroEquivocado.Color;
                }
            }

            // Loaded e-mail rows are entirely read-only, matching SalvarEmails, which writes only
            // rows marked INSERT.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr3 in this.grdCorreosElectronicos.Rows)
            {
                dr3.Activation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            }

        }
        #endregion

        #region EventosGeneralizados
        /// <summary>
        /// Enter moves to the next cell and opens it for editing, suppressing the key so the grid
        /// does not also handle it.
        /// </summary>
        private void grdTelefonos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell);
                this.grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                e.SuppressKeyPress = true;
            }

            // Ctrl+Enter also satisfies the first check, so the grid moves a cell and then gives
            // focus to the header of the active tab: the title combo, or the name box when that
            // combo is disabled.
            if (e.Control && e.KeyCode == Keys.Return)
            {

                if (uTab.SelectedTab == uTab.Tabs[0])
                {
                    if (this.cmbTitulo.Enabled)
                    {
                        this.cmbTitulo.Focus();
                    }
                    else
                    {
                        this.txtPrimerNombre.SelectAll();
                        this.txtPrimerNombre.Focus();
                    }
                }
                else
                {
                    if (this.cmbTitulo2.Enabled)
                    {
                        this.cmbTitulo2.Focus();
                    }
                    else
                    {
                        this.txtNombreEmpresa.SelectAll();
                        this.txtNombreEmpresa.Focus();
                    }
                }
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Activated fires every time the form regains focus, so each time focus goes back to the
        /// first e-mail cell. A blank row is added when the grid is empty, and any exception from
        /// the grid is swallowed.
        /// </summary>
        private void frmMantenimientoClientesdeTaller_Activated(object sender, EventArgs e)
        {
            this.grdCorreosElectronicos.Focus();

            try
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow dr;

                if (this.grdCorreosElectronicos.Rows.Count == 0)
                {
                    dr = this.grdCorreosElectronicos.DisplayLayout.Bands[0].AddNew();

                }
                else
                {
                    dr = this.grdCorreosElectronicos.Rows[0];
                }

                this.grdCorreosElectronicos.ActiveCell = dr.Cells["correoelectronico"];
                this.grdCorreosElectronicos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter walks the e-mail cells the same way as in the phone grid; Ctrl+Enter then hands
        /// focus to the phone grid, whose Enter handler opens its first cell.
        /// </summary>
        private void grdCorreosElectronicos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grdCorreosElectronicos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell);
                this.grdCorreosElectronicos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                e.SuppressKeyPress = true;
            }

            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.grdTelefonos.Focus();
            }
        }

        private void grdContactos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell);
                this.grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }

            if (e.Control && e.KeyCode == Keys.Return)
            {
                this.cmdGuardar.Focus();
            }
        }

        private void grdContactos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        private void cmdRecuperarCliente_Click(object sender, EventArgs e)
        {
            frmClienteBuscar pBuscarCliente = new frmClienteBuscar(psConnection, sSucursal, sUser);
            if (pBuscarCliente.ShowDialog() == DialogResult.OK)
            {
                Cliente mCliente = new Cliente(psConnection);
                mCliente.isValid(pBuscarCliente.Cliente);
            }
        }

        /// <summary>
        /// On the company tab, any title other than "Srs." sends the user to the person tab and
        /// carries the title along. The tab switch runs first, because its handler clears the
        /// person title; copying afterwards keeps the value.
        /// </summary>
        private void cmbTitulo2_ValueChanged(object sender, EventArgs e)
        {
            // The comparison upper-cases both sides, so "srs." and "SRS." also count; a null value
            // is ignored.
            if (cmbTitulo2.Value != null && cmbTitulo2.Value.ToString().ToUpper() != "Srs.".ToUpper())
            {
                uTab.SelectedTab = uTab.Tabs[0];
                cmbTitulo.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.ComboEventIds.ValueChanged, true);
                // Copying fires cmbTitulo_ValueChanged, which does nothing for a title other than
                // "Srs.".
                cmbTitulo.Value = cmbTitulo2.Value;
                cmbTitulo.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.ComboEventIds.ValueChanged, true);
                cmbTitulo.Focus();
            }
        }

        /// <summary>
        /// On the person tab, choosing "Srs." switches to the company tab and copies the title
        /// there. As in the mirror handler, the switch comes first so its clearing of cmbTitulo2
        /// happens before the copy.
        /// </summary>
        private void cmbTitulo_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTitulo.Value != null && cmbTitulo.Value.ToString().ToUpper() == "Srs.".ToUpper())
            {
                uTab.SelectedTab = uTab.Tabs[1];
                // cmbTitulo2's ValueChanged is muted during the copy so its own redirect logic
                // does not run for the copied value.
                cmbTitulo2.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.ComboEventIds.ValueChanged, false);
                cmbTitulo2.Value = cmbTitulo.Value;
                cmbTitulo2.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.ComboEventIds.ValueChanged, true);
                cmbTitulo2.Focus();
            }
        }

        /// <summary>
        /// Resets the form to a blank new customer: it clears the detail tables, reopens both tabs
        /// on the person tab, and restores the defaults for type and reminders.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            this.dtContactos.Clear();
            this.dtCorreosElectronicos.Clear();
            this.dtTelefonos.Clear();

            this.cmbTitulo.Enabled = true;
            this.cmbTitulo2.Enabled = true;

            this.uTab.Tabs[0].Enabled = true;
            this.uTab.Tabs[1].Enabled = true;
            this.uTab.SelectedTab = uTab.Tabs[0];

            // An empty sCliente means saving will insert a customer, deletes will only remove grid
            // rows, and the phone and name lookups will run.
            sCliente = "";

            cmbTitulo.Value = DBNull.Value;
            cmbTitulo2.Value = DBNull.Value;
            this.txtPrimerNombre.Value = DBNull.Value;
            this.txtPrimerApellido.Value = DBNull.Value;
            this.txtSegundoApellido.Value = DBNull.Value;
            this.txtSegundoNombre.Value = DBNull.Value;
            this.txtNombreEmpresa.Value = DBNull.Value;
            this.txtFechaIngreso.Value = DBNull.Value;
            this.txtFechaIngreso2.Value = DBNull.Value;
            this.txtIdcliente.Value = DBNull.Value;
            this.txtIdCliente2.Value = DBNull.Value;
            this.chkChekeAceptaServicio.Checked = true;
            // Type 1 fires cmbTipoCliente_ValueChanged, which unchecks both flota boxes.
            this.cmbTipoCliente.Value = 1;

            // Focusing the phone grid runs grdTelefonos_Enter, which adds a blank row and opens
            // its phone cell.
            this.grdTelefonos.Focus();
        }

        /// <summary>
        /// Entering a tab blanks that tab's title and names, so anything typed there before a tab
        /// switch is lost.
        /// </summary>
        private void uTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (e.Tab == this.uTab.Tabs[0])
            {
                // The title's ValueChanged is muted while it is cleared, so clearing does not
                // trigger the "Srs." redirect between tabs.
                this.cmbTitulo.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.ComboEventIds.ValueChanged, false);
                cmbTitulo.Value = DBNull.Value;
                this.cmbTitulo.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.ComboEventIds.ValueChanged, true);
                this.txtPrimerApellido.Value = DBNull.Value;
                this.txtPrimerNombre.Value = DBNull.Value;
                this.txtSegundoNombre.Value = DBNull.Value;
                this.txtSegundoApellido.Value = DBNull.Value;
                cmbTitulo.Focus();
            }
            else
            {
                this.cmbTitulo2.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.ComboEventIds.ValueChanged, false);
                this.cmbTitulo2.Value = DBNull.Value;
                this.cmbTitulo2.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.ComboEventIds.ValueChanged, true);
                this.txtNombreEmpresa.Value = DBNull.Value;
                cmbTitulo2.Focus();
            }
        }

        /// <summary>
        /// KeyDown handler actually wired to the contact grid. Enter moves to the next cell with
        /// shift and ctrl passed as false, and Ctrl+Enter also moves focus to the save button.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell, false, false);
                e.SuppressKeyPress = true;

                if (e.Control)
                {
                    cmdGuardar.Focus();
                }
            }
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter steps through the person header in order: title, first name, second name, first
        /// surname, second surname, then the contact grid. Each step selects the target's text so
        /// typing replaces it.
        /// </summary>
        private void cmbTitulo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtPrimerNombre.SelectAll();
                this.txtPrimerNombre.Focus();
            }
        }

        private void txtPrimerNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtSegundoNombre.SelectAll();
                this.txtSegundoNombre.Focus();
            }
        }

        private void txtSegundoNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtPrimerApellido.SelectAll();
                this.txtPrimerApellido.Focus();
            }
        }

        private void txtPrimerApellido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtSegundoApellido.SelectAll();
                this.txtSegundoApellido.Focus();
            }
        }

        /// <summary>
        /// Moving focus away from the second surname also raises txtSegundoApellido_Leave, which
        /// runs the name lookup.
        /// </summary>
        private void txtSegundoApellido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grdContactos.Focus();
            }
        }

        /// <summary>
        /// On the company tab, Enter on the title jumps to the company name; from there
        /// txtNombreEmpresa_KeyDown goes on to the contacts.
        /// </summary>
        private void cmbTitulo2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtNombreEmpresa.SelectAll();
                this.txtNombreEmpresa.Focus();
            }
        }

        private void uTab_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
        }

        /// <summary>
        /// Before a phone cell accepts a new value, it is checked against the grid. For a new
        /// customer it is also checked against every stored customer, which can end by loading,
        /// selecting or rejecting. Cancelling the event keeps the old value.
        /// </summary>
        private void grdTelefonos_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            bCargarDatos = false;
            // Trim removes these characters only at both ends, so "(1234-5678)_" becomes
            // "1234-5678", keeping the inner dash.
            char[] caracteresToRemove = { '(', ')', '-', ' ', '_' };

            if (sCliente == "")
            {
                switch (e.Cell.Column.Key)
                {
                    case "telefono":
                        string sDatoAnalizado = e.NewValue.ToString().Trim(caracteresToRemove).Trim();

                        // A number already in the grid is rejected before any database work.
                        if (bTelefonoDuplicado(sDatoAnalizado, "", this.grdTelefonos))
                        {
                            MessageBox.Show("El telefono " + sDatoAnalizado + " ya existe!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                        }
                        else
                        {
                            //Extraer los datos
                            PgSqlCommand pCmd = new PgSqlCommand(@"select count(*) from taller.cliente cli left join 
	   taller.clientetelefonos clite on cli.clienteid = clite.clienteid left join 
	   taller.contacto con on cli.clienteid = con.clienteid where replace(replace(replace(replace(con.telefono,'(', ''),')',''),'-',''),'_','') like '%' || :telefono || '%' or 
		replace(replace(replace(replace(con.celular,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%' or 
		replace(replace(replace(replace(clite.telefono,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%'", psConnection);

                            // The count joins customers with their phones and contacts and matches
                            // the typed digits as a substring of each number stripped of
                            // parentheses, dashes and underscores. A short input can therefore
                            // match many rows.
                            pCmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = sDatoAnalizado;
                            PgSqlDataReader dr = pCmd.ExecuteReader();

                            dr.Read();
                            // For example, a count of 51 only shows a warning and leaves the edit
                            // in place without opening the lookup dialog.
                            if (dr.GetInt32(0) > 50)
                            {
                                MessageBox.Show("La consulta es demasiado extensa y se tardaria demasiado, por favor afine la busqueda!!!\nNumero de Registros Afectados con su consulta: " + dr.GetInt32(0), "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dr.Close();
                                bCargarDatos = false;
                                sCliente = "";
                                return;
                            }
                            else if (dr.GetInt32(0) > 0)
                            {
                                // For 1 to 50 matches, the lookup dialog lets the user decide what
                                // to do with the matching customers.
                                dr.Close();
                                frmTelefonoEncontrado pTelefonoEncontrado = new frmTelefonoEncontrado(psConnection, sDatoAnalizado);
                                if (pTelefonoEncontrado.ShowDialog() != DialogResult.Cancel)
                                {
                                    switch (System.Convert.ToInt32(pTelefonoEncontrado.Opcion.Value))
                                    {
                                        // Option 1 adopts the matching customer and sets
                                        // DialogResult.OK, which closes the form when it was shown
                                        // modally; the caller reads sCliente.
                                        case 1:
                                            {
                                                this.sCliente = pTelefonoEncontrado.sClienteID;
                                                this.DialogResult = DialogResult.OK;
                                                break;
                                            }

                                        // Option 4 rejects the edit and loads the matching
                                        // customer into this form right away, switching it into
                                        // edit mode.
                                        case 4:
                                            {
                                                e.Cancel = true;
                                                this.bCargarDatos = true;
                                                this.sCliente = pTelefonoEncontrado.sClienteID;
                                                this.CargarCliente(this.sCliente);
                                                break;
                                            }

                                        // Option 2 keeps the form as a new customer and accepts
                                        // the typed number.
                                        case 2:
                                            {
                                                this.bCargarDatos = false;
                                                this.sCliente = "";
                                                break;
                                            }

                                        // Option 3 keeps the form as a new customer but rejects
                                        // the typed number.
                                        case 3:
                                            {
                                                this.bCargarDatos = false;
                                                this.sCliente = "";
                                                e.Cancel = true;
                                                break;
                                            }
                                    }
                                }
                                else
                                {
                                    // Cancelling the dialog leaves the handler with the edit
                                    // accepted.
                                    return;
                                }
                            }
                            else
                            {
                                // No stored customer has this number, so the edit proceeds and the
                                // form stays in new-customer mode.
                                dr.Close();
                                bCargarDatos = false;
                                sCliente = "";
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // While editing a known customer, only duplicates inside the grid are checked.
                switch (e.Cell.Column.Key)
                {
                    case "telefono":
                        string sDatoAnalizado = e.NewValue.ToString().Trim(caracteresToRemove).Trim();

                        if (bTelefonoDuplicado(sDatoAnalizado, "", this.grdTelefonos))
                        {
                            MessageBox.Show("El telefono " + sDatoAnalizado + " ya existe!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                        }
                        break;

                    default:
                        break;
                }
            }
        }



        /// <summary>
        /// Contact counterpart of the phone check. New mobile numbers go through the grid and
        /// database lookup. A new extension is checked together with the row's landline, and while
        /// editing a known customer only grid duplicates are checked.
        /// </summary>
        private void grdContactos_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            bCargarDatos = false;
            char[] caracteresToRemove = { '(', ')', '-', ' ', '_' };
            if (sCliente == "")
            {
                switch (e.Cell.Column.Key)
                {
                    case "celular":
                        string sDatoAnalizado = e.NewValue.ToString().Trim(caracteresToRemove).Trim();

                        if (bTelefonoDuplicado(sDatoAnalizado, this.grdContactos))
                        {
                            MessageBox.Show("El telefono " + sDatoAnalizado + " ya existe!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                        }
                        else
                        {
                            //Extraer los datos
                            PgSqlCommand pCmd = new PgSqlCommand(@"select count(*) from taller.cliente cli left join 
	   taller.clientetelefonos clite on cli.clienteid = clite.clienteid left join 
	   taller.contacto con on cli.clienteid = con.clienteid where replace(replace(replace(replace(con.telefono,'(', ''),')',''),'-',''),'_','') like '%' || :telefono || '%' or 
		replace(replace(replace(replace(con.celular,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%' or 
		replace(replace(replace(replace(clite.telefono,'(', ''),')',''),'-',''),'_','')  like '%' || :telefono || '%'", psConnection);

                            pCmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = sDatoAnalizado;
                            PgSqlDataReader dr = pCmd.ExecuteReader();

                            dr.Read();
                            if (dr.GetInt32(0) > 50)
                            {
                                MessageBox.Show("La consulta es demasiado extensa y se tardaria demasiado, por favor afine la busqueda!!!\nNumero de Registros Afectados con su consulta: " + dr.GetInt32(0), "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                dr.Close();
                                bCargarDatos = false;
                                sCliente = "";
                                return;
                            }
                            else if (dr.GetInt32(0) > 0)
                            {
                                dr.Close();
                                frmTelefonoEncontrado pTelefonoEncontrado = new frmTelefonoEncontrado(psConnection, sDatoAnalizado);
                                if (pTelefonoEncontrado.ShowDialog() != DialogResult.Cancel)
                                {
                                    switch (System.Convert.ToInt32(pTelefonoEncontrado.Opcion.Value))
                                    {
                                        case 1:
                                            {
                                                this.sCliente = pTelefonoEncontrado.sClienteID;
                                                this.DialogResult = DialogResult.OK;
                                                break;
                                            }

                                        case 4:
                                            {

                                                // Unlike the phone grid, option 4 neither cancels
                                                // nor loads here. It only sets the flag, so
                                                // grdContactos_AfterCellUpdate reloads once the
                                                // mobile value has been committed.
                                                this.bCargarDatos = true;
                                                this.sCliente = pTelefonoEncontrado.sClienteID;
                                                break;
                                            }

                                        case 2:
                                            {
                                                this.bCargarDatos = false;
                                                this.sCliente = "";
                                                break;
                                            }

                                        case 3:
                                            {
                                                this.bCargarDatos = false;
                                                this.sCliente = "";
                                                e.Cancel = true;
                                                break;
                                            }
                                    }
                                }
                                else
                                {
                                    return;
                                }
                            }
                            else
                            {
                                dr.Close();
                                bCargarDatos = false;
                                sCliente = "";
                            }
                        }
                        break;

                    case "extension":
                        {
                            string sDatoAnalizado2, sDatoAnalizado1;
                            // The row's landline is paired with the new extension. For example,
                            // phone "(5551234)" and extension " 12" become "5551234" and "12"
                            // before the duplicate search.
                            sDatoAnalizado1 = e.Cell.Row.Cells["telefono"].Value.ToString().Trim(caracteresToRemove).Trim();
                            sDatoAnalizado2 = e.NewValue.ToString().Trim(caracteresToRemove).Trim();

                            if (bTelefonoDuplicado(sDatoAnalizado1, sDatoAnalizado2, this.grdContactos))
                            {
                                MessageBox.Show("El telefono " + sDatoAnalizado1 + " Ext." + sDatoAnalizado2 + " ya existe!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            else
            {
                switch (e.Cell.Column.Key)
                {
                    case "celular":
                        {
                            string sDatoAnalizado = e.NewValue.ToString().Trim(caracteresToRemove).Trim();

                            if (bTelefonoDuplicado(sDatoAnalizado, this.grdContactos))
                            {
                                MessageBox.Show("El telefono " + sDatoAnalizado + " ya existe!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                            }
                            break;
                        }

                    case "extension":
                        {
                            string sDatoAnalizado2, sDatoAnalizado1;
                            sDatoAnalizado1 = e.Cell.Row.Cells["telefono"].Value.ToString().Trim(caracteresToRemove).Trim();
                            sDatoAnalizado2 = e.NewValue.ToString().Trim(caracteresToRemove).Trim();

                            if (bTelefonoDuplicado(sDatoAnalizado1, sDatoAnalizado2, this.grdContactos))
                            {
                                MessageBox.Show("El telefono " + sDatoAnalizado1 + " Ext." + sDatoAnalizado2 + " ya existe!!!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                            }
                            break;
                        }

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Completes option 4 of a phone lookup once a phone value has been committed, reloading
        /// the chosen customer when the flag is set.
        /// </summary>
        private void grdTelefonos_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "telefono")
            {
                if (bCargarDatos)
                {
                    // Grid events are off during the reload, so refilling the bound table does not
                    // re-run this grid's cell and row handlers on the reloaded rows.
                    this.grdTelefonos.EventManager.AllEventsEnabled = false;
                    this.CargarCliente(sCliente);
                    this.grdTelefonos.EventManager.AllEventsEnabled = true;
                    bCargarDatos = false;
                }
            }
        }

        /// <summary>
        /// On entry, an empty phone grid gets a blank row with its phone cell in edit mode;
        /// otherwise the first cell of the first row is opened.
        /// </summary>
        private void grdTelefonos_Enter(object sender, EventArgs e)
        {
            if (this.grdTelefonos.Rows.Count == 0)
            {
                this.dtTelefonos.Clear();
                Infragistics.Win.UltraWinGrid.UltraGridRow dr = this.grdTelefonos.DisplayLayout.Bands[0].AddNew();
                this.grdTelefonos.ActiveCell = dr.Cells["telefono"];
                this.grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            else
            {
                this.grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstRowInGrid);
                this.grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstCellInRow);
                this.grdTelefonos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// Same entry behavior for e-mails, opening 'correoelectronico'. Any grid exception is
        /// swallowed, so entry never fails visibly.
        /// </summary>
        private void grdCorreosElectronicos_Enter(object sender, EventArgs e)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow dr;

                if (this.grdCorreosElectronicos.Rows.Count == 0)
                {
                    dr = this.grdCorreosElectronicos.DisplayLayout.Bands[0].AddNew();
                }
                else
                {
                    dr = this.grdCorreosElectronicos.Rows[0];
                }

                this.grdCorreosElectronicos.ActiveCell = dr.Cells["correoelectronico"];
                this.grdCorreosElectronicos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same entry behavior for contacts, opening the 'nombre' cell of the first or new row.
        /// </summary>
        private void grdContactos_Enter(object sender, EventArgs e)
        {
            try
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow dr;

                if (this.grdContactos.Rows.Count == 0)
                {
                    dr = this.grdContactos.DisplayLayout.Bands[0].AddNew();
                }
                else
                {
                    dr = this.grdContactos.Rows[0];
                }

                this.grdContactos.ActiveCell = dr.Cells["nombre"];
                this.grdContactos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
            }
            catch
            {
            }
        }

        private void grdTelefonos_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Enter on the company name moves on to contacts, which also raises txtNombreEmpresa_Leave
        /// and its name lookup.
        /// </summary>
        private void txtNombreEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.grdContactos.Focus();
            }
        }

        /// <summary>
        /// Loads the customer passed to the second constructor, then either shows the call script
        /// or hides the docking panes.
        /// </summary>
        private void frmMantenimientoClientesdeTaller_Load(object sender, EventArgs e)
        {
            if (sCliente != "")
            {
                CargarCliente(sCliente);
            }

            if (this.MostrarScriptTeleventas)
            {
                this.ExploradorInternet.Update();

                // The script row is picked by a fixed key plus the caller's queue type.
                PgSqlCommand pCmd = new PgSqlCommand("select url_script from telemercadeo.scripts where tabkey = :key and tipo_colatrabajo = :tipocola", psConnection);
                pCmd.Parameters.Add("key", PgSqlType.VarChar).Value = "script_confirmacion_datos_cliente";
                pCmd.Parameters.Add("tipocola", PgSqlType.Int).Value = this.TipoColaTrabajo;

                string sUrl = pCmd.ExecuteScalar().ToString();

                // Setting this text also fires txtDireccion_ValueChanged, which navigates to the
                // same address.
                this.txtDireccion.Text = sUrl;

                this.ExploradorInternet.Navigate(sUrl);
            }
            else
            {
                // Without a script, every dock pane and the docking area are hidden, so the
                // browser never appears.
                ultraDockManager1.HideAll();
                this.windowDockingArea1.Visible = false;
            }
        }
        #endregion

        #region Seleccion Opciones para FCE
        /// <summary>
        /// When leaving the company name on a new customer, searches stored customers by the typed
        /// name and lets the user load, adopt or ignore a match. For an existing customer nothing
        /// happens.
        /// </summary>
        private void txtNombreEmpresa_Leave(object sender, EventArgs e)
        {
            string sBuscar = "";
            if (sCliente == "")
            {
                if (uTab.SelectedTab == uTab.Tabs[0])
                {
                    if (txtPrimerNombre.Text.Trim() != "")
                    {
                        // Non-empty parts are joined with single spaces; for example "JUAN", "",
                        // "PEREZ", "LOPEZ" gives "JUAN PEREZ LOPEZ".
                        sBuscar += txtPrimerNombre.Text.Trim() + " ";
                    }
                    if (txtSegundoNombre.Text.Trim() != "")
                    {
                        sBuscar += txtSegundoNombre.Text.Trim() + " ";
                    }
                    if (txtPrimerApellido.Text.Trim() != "")
                    {
                        sBuscar += txtPrimerApellido.Text.Trim() + " ";
                    }
                    if (txtSegundoApellido.Text.Trim() != "")
                    {
                        sBuscar += txtSegundoApellido.Text.Trim();
                    }
                }
                else
                {
                    sBuscar = this.txtNombreEmpresa.Text.Trim();
                }

                sBuscar = sBuscar.Trim();

                // With nothing to search for, the user is sent back to the name field of the
                // active tab and no lookup runs.
                if (sBuscar.Trim() == "")
                {
                    if (uTab.SelectedTab == uTab.Tabs[0])
                    {
                        MessageBox.Show("Debe ingresar el primer nombre y el primer apellido del cliente!!!");
                        this.txtPrimerNombre.SelectAll();
                        this.txtPrimerNombre.Focus();
                    }
                    else
                    {
                        if (sBuscar.Trim() == "")
                        {
                            MessageBox.Show("Debe ingresar el nombre de la empresa cliente!!!");
                            this.txtNombreEmpresa.SelectAll();
                            this.txtNombreEmpresa.Focus();
                        }
                    }
                    return;
                }

                // The dialog is built with the search text; filas holds the number of matches it
                // found.
                SeleccionaCliente pSeleccionCliente = new SeleccionaCliente(psConnection, sBuscar);

                if (pSeleccionCliente.filas > 0)
                {
                    if (pSeleccionCliente.ShowDialog() != DialogResult.Cancel)
                    {
                        switch (System.Convert.ToInt32(pSeleccionCliente.Opcion.Value))
                        {
                            // Option 1 adopts the selected customer and sets DialogResult.OK,
                            // closing a modal form.
                            case 1:
                                {
                                    this.sCliente = pSeleccionCliente.sClienteSeleccionado;
                                    this.DialogResult = DialogResult.OK;
                                    break;
                                }

                            // Option 4 loads the selected customer into the form, so a later save
                            // updates it instead of inserting a new one.
                            case 4:
                                {
                                    this.sCliente = pSeleccionCliente.sClienteSeleccionado;
                                    this.CargarCliente(this.sCliente);
                                    break;
                                }

                            // Option 2 keeps the form as a new customer.
                            case 2:
                                {
                                    this.sCliente = "";
                                    break;
                                }

                            // Option 3 sends the user back to the name field to change it.
                            case 3:
                                {
                                    if (uTab.SelectedTab == uTab.Tabs[0])
                                    {
                                        this.txtPrimerNombre.SelectAll();
                                        this.txtPrimerNombre.Focus();
                                    }
                                    else
                                    {
                                        this.txtNombreEmpresa.SelectAll();
                                        this.txtNombreEmpresa.Focus();
                                    }
                                    break;
                                }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // No stored customer matches, so entry continues in the contact grid.
                    grdContactos.Focus();
                }
            }
        }

        /// <summary>
        /// Shared by both flota checkboxes through the sender cast: checked selects customer type
        /// 3, unchecked selects type 1.
        /// </summary>
        private void chkFlota_CheckedChanged(object sender, EventArgs e)
        {
            if (((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked)
            {
                cmbTipoCliente.Value = 3;
            }
            else
            {
                cmbTipoCliente.Value = 1;
            }
        }

        /// <summary>
        /// Mirror mapping: type 1 unchecks both flota boxes, type 3 checks both, and any other id
        /// unchecks both; a DBNull value leaves them as they are.
        /// </summary>
        private void cmbTipoCliente_ValueChanged(object sender, EventArgs e)
        {
            if (cmbTipoCliente.Value != DBNull.Value)
            {
                if (Convert.ToInt32(cmbTipoCliente.Value) == 1)
                {
                    chkFlota.Checked = chkFlota2.Checked = false;
                }
                else if (Convert.ToInt32(cmbTipoCliente.Value) == 3)
                {
                    chkFlota.Checked = chkFlota2.Checked = true;
                }
                else
                {
                    chkFlota.Checked = chkFlota2.Checked = false;
                }
            }
        }
        #endregion

        #region Metodos de CRUD de Contactos
        /// <summary>
        /// A loaded contact that gets edited moves from NADA to UPDATE; rows already marked INSERT
        /// keep that mark, so they are still inserted on save.
        /// </summary>
        private void grdContactos_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (e.Row.Cells["bandera"].Value.ToString() == "NADA")
            {
                e.Row.Cells["bandera"].Value = "UPDATE";
            }
        }

        /// <summary>
        /// Refills only the contact table for the given id, marking each row NADA.
        /// </summary>
        private void CargarContactos(object idCliente)
        {
            PgSqlCommand pCmd = new PgSqlCommand("select *,'NADA' as bandera from taller.contacto where clienteid = :clienteid", psConnection);
            pCmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = idCliente;

            PgSqlDataAdapter pAdapter = new PgSqlDataAdapter(pCmd);
            this.dtContactos.Clear();
            pAdapter.Fill(dtContactos);
        }

        /// <summary>
        /// Rewrites one stored contact, keyed by contactoid. The extension is bound as an integer,
        /// so it must be empty or numeric.
        /// </summary>
        private void ActualizarContacto(object contactoid, object nombre, object apellido, object telefono, object celular, object cedula, object extension, object correoelectronico, object clienteid)
        {
            PgSqlCommand pCmd = new PgSqlCommand("UPDATE taller.contacto SET nombre = :nombre, apellido = :apellido, telefono = :telefono, celular = :celular, cedula = :cedula, extension = :extension, correoelectronico = :correoelectronico WHERE contactoid = :contactoid;", psConnection);
            pCmd.Parameters.Add("nombre", PgSqlType.VarChar).Value = nombre;
            pCmd.Parameters.Add("apellido", PgSqlType.VarChar).Value = apellido;
            pCmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = telefono;
            pCmd.Parameters.Add("celular", PgSqlType.VarChar).Value = celular;
            pCmd.Parameters.Add("cedula", PgSqlType.VarChar).Value = cedula;
            pCmd.Parameters.Add("contactoid", PgSqlType.Int).Value = contactoid;
            pCmd.Parameters.Add("extension", PgSqlType.Int).Value = extension;
            pCmd.Parameters.Add("correoelectronico", PgSqlType.VarChar).Value = correoelectronico;
            pCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds one contact under the given customer id; the caller passes the id returned by
        /// SalvarCliente, not the row's own clienteid cell.
        /// </summary>
        private void InsertarContacto(object nombre, object apellido, object telefono, object celular, object cedula, object extension, object correoelectronico, object clienteid)
        {
            PgSqlCommand pCmd = new PgSqlCommand("INSERT INTO taller.contacto (clienteid, nombre, apellido, telefono, celular, cedula, extension,correoelectronico)" +
                " VALUES(:clienteid,:nombre,:apellido,:telefono,:celular,:cedula, :extension, :correoelectronico);", psConnection);
            pCmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = clienteid;
            pCmd.Parameters.Add("nombre", PgSqlType.VarChar).Value = nombre;
            pCmd.Parameters.Add("apellido", PgSqlType.VarChar).Value = apellido;
            pCmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = telefono;
            pCmd.Parameters.Add("celular", PgSqlType.VarChar).Value = celular;
            pCmd.Parameters.Add("cedula", PgSqlType.VarChar).Value = cedula;
            pCmd.Parameters.Add("extension", PgSqlType.Int).Value = extension;
            pCmd.Parameters.Add("correoelectronico", PgSqlType.VarChar).Value = correoelectronico;
            pCmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Every new contact row is marked INSERT. Its clienteid cell gets the current id, or
        /// DBNull for a new customer, whose id exists only after SalvarCliente runs.
        /// </summary>
        private void grdContactos_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (sCliente != "")
            {
                e.Row.Cells["clienteid"].Value = sCliente;
                e.Row.Cells["bandera"].Value = "INSERT";
            }
            else
            {
                e.Row.Cells["clienteid"].Value = DBNull.Value;
                e.Row.Cells["bandera"].Value = "INSERT";
            }
        }
        /// <summary>
        /// Only new contact rows are validated. Without both a first name and a surname the row is
        /// rejected, and with no phone at all the user must confirm, the default answer being No.
        /// </summary>
        private void grdContactos_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["bandera"].Value.ToString() == "INSERT")
            {
                if (e.Row.Cells["nombre"].Value == null || e.Row.Cells["apellido"].Value == null || e.Row.Cells["nombre"].Value == DBNull.Value || e.Row.Cells["apellido"].Value == DBNull.Value)
                {
                    e.Cancel = true;
                }
                else if (e.Row.Cells["celular"].Value == null && e.Row.Cells["telefono"].Value == null ||
                    e.Row.Cells["celular"].Value == DBNull.Value && e.Row.Cells["telefono"].Value == DBNull.Value)
                {
                    if (MessageBox.Show("Esta seguro de que este contacto no tiene ningun numero de telefono?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }

            }
        }
        #endregion

        #region Salvar Cliente
        /// <summary>
        /// Validates the active tab, asks for confirmation, and saves the customer and all detail
        /// grids in one transaction. It then either closes the dialog or reloads what was saved.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (uTab.SelectedTab == uTab.Tabs[0])
            {
                if (this.cmbTitulo.Text == "")
                {
                    MessageBox.Show("Falta ingresar el titulo del cliente!!!");
                    this.cmbTitulo.Focus();
                    return;
                }
                // The four parts are joined with spaces and trimmed, so this fails only when all
                // of them are blank; a lone first surname passes.
                if ((this.txtPrimerNombre.Text.Trim() + " " + this.txtSegundoNombre.Text.Trim() + " " + this.txtPrimerApellido.Text.Trim() + " " + this.txtSegundoApellido.Text.Trim()).Trim() == "")
                {
                    MessageBox.Show("Debe ingresar nombre completo del cliente!!!!");
                    this.txtPrimerNombre.Focus();
                    return;
                }

                // A person needs at least one phone row in the grid.
                if (this.grdTelefonos.Rows.Count == 0)
                {
                    MessageBox.Show("Ingrese al menos un telefono del cliente!!!");
                    this.grdTelefonos.Focus();
                    return;
                }
            }
            else
            {
                if (this.cmbTitulo2.Text == "")
                {
                    MessageBox.Show("Falta ingresar el titulo del cliente!!!");
                    this.cmbTitulo2.Focus();
                    return;
                }
                if (this.txtNombreEmpresa.Text.Trim() == "")
                {
                    MessageBox.Show("Debe ingresar nombre de la empresa!!!!");
                    this.txtNombreEmpresa.Focus();
                    return;
                }
                // A company needs at least one contact instead of a phone.
                if (this.grdContactos.Rows.Count == 0)
                {
                    MessageBox.Show("Ingrese al menos un contacto!!!");
                    this.grdTelefonos.Focus();
                    return;
                }
            }

            // The confirmation defaults to No, so pressing Enter cancels the save.
            if (MessageBox.Show("Esta seguro de guardar cambios realizados?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            PgSqlTransaction pTr;
            // The customer is saved first, because its returned id is what the phone, contact and
            // e-mail inserts use; a new customer has no id before this.
            pTr = psConnection.BeginTransaction();

            try
            {
                // Salvar el cliente
                this.sCliente = this.SalvarCliente(this.sCliente);

                // Salvar los telefonos del cliente
                this.SalvarTelefonos(this.sCliente);

                // Salvar los contactos del cliente
                this.SalvarContactos(this.sCliente);

                // Salvar los emails del cliente
                this.SalvarEmails(this.sCliente);

                // Commit happens only after all four steps succeed; any exception on the way jumps
                // to the rollback below.
                pTr.Commit();

                AlertasSistema.Saved();

                if (this.bEs_Dialogo)
                {
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // Reloading sets every row back to NADA. Without it, the rows still marked
                    // INSERT would be inserted again on the next save.
                    this.CargarCliente(this.sCliente);
                }
            }
            catch (Exception ex)
            {
                // Rolls back, then reports the message, source and stack trace; the form keeps the
                // user's edits.
                pTr.Rollback();
                AlertasSistema.Warning("Error al Salvar Datos" + ex.Message + ex.Source + ex.StackTrace);
            }

        }

        /// <summary>
        /// Only e-mail rows marked INSERT are written, and the grid's add row is skipped; edited or
        /// unchanged rows produce no database work.
        /// </summary>
        private void SalvarEmails(string IdCliente)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in grdCorreosElectronicos.Rows)
            {
                if (!dr.IsAddRow)
                {

                    if (dr.Cells["bandera"].Value.ToString() == "INSERT")
                    {
                        InsertarEmail(dr.Cells["correoelectronico"], dr.Cells["tipo"], IdCliente);
                    }
                }
            }
        }

        /// <summary>
        /// Inserts one e-mail under the given customer id, taking the address and type from the
        /// row's cells.
        /// </summary>
        private void InsertarEmail(Infragistics.Win.UltraWinGrid.UltraGridCell CorreoElectronico, Infragistics.Win.UltraWinGrid.UltraGridCell Tipo, string cliente)
        {
            PgSqlCommand pCmd = new PgSqlCommand("insert into taller.clientecorreoelectronico(clienteid,correoelectronico,tipo) values (:clienteid, :email, :tipo)", psConnection);
            pCmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = cliente;
            pCmd.Parameters.Add("email", PgSqlType.VarChar).Value = CorreoElectronico.Value;
            pCmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = Tipo.Value;

            pCmd.ExecuteScalar();
        }

        /// <summary>
        /// New contacts are inserted and edited ones updated, while rows still marked NADA are left
        /// untouched.
        /// </summary>
        private void SalvarContactos(string IdCliente)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in grdContactos.Rows)
            {
                if (!dr.IsAddRow)
                {
                    if (dr.Cells["bandera"].Value.ToString() == "INSERT")
                    {
                        InsertarContacto(dr.Cells["nombre"].Value, dr.Cells["apellido"].Value, dr.Cells["telefono"].Value, dr.Cells["celular"].Value, dr.Cells["cedula"].Value, dr.Cells["extension"].Value, dr.Cells["correoelectronico"].Value, IdCliente);
                    }
                    else if (dr.Cells["bandera"].Value.ToString() == "UPDATE")
                    {
                        ActualizarContacto(dr.Cells["contactoid"].Value, dr.Cells["nombre"].Value, dr.Cells["apellido"].Value, dr.Cells["telefono"].Value, dr.Cells["celular"].Value, dr.Cells["cedula"].Value, dr.Cells["extension"].Value, dr.Cells["correoelectronico"].Value, IdCliente);
                    }
                }
            }
        }

        /// <summary>
        /// New phones are inserted; every other row, whether NADA or UPDATE, goes to
        /// ActualizarTelefono, so stored phones have their wrong-number flags rewritten on each
        /// save.
        /// </summary>
        private void SalvarTelefonos(string IdCliente)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in grdTelefonos.Rows)
            {
                if (!dr.IsAddRow)
                {
                    if (dr.Cells["bandera"].Value.ToString() == "INSERT")
                    {
                        InsertarTelefono(dr.Cells["telefono"], dr.Cells["tipo"], IdCliente);
                    }
                    else
                    {
                        // The cast requires 'id_telefono' to hold an int, which rows loaded by
                        // CargarCliente provide.
                        ActualizarTelefono(dr.Cells["telefono"], dr.Cells["tipo"], dr.Cells["estado"], IdCliente, (int)dr.Cells["id_telefono"].Value);
                    }
                }
            }
        }

        /// <summary>
        /// Updates only the wrong-number flags of one stored phone, keyed by id_telefono; the
        /// number and type are not rewritten.
        /// </summary>
        private void ActualizarTelefono(Infragistics.Win.UltraWinGrid.UltraGridCell telefono, Infragistics.Win.UltraWinGrid.UltraGridCell tipo, Infragistics.Win.UltraWinGrid.UltraGridCell estado, string IdCliente, int pIdTelefono)

        {
            PgSqlCommand pCmd = new PgSqlCommand(@"update taller.clientetelefonos set numero_equivocado = :numero_equivocado, verificar_numero_equivocado = :verificar_numero_equivocado where id_telefono = :id_telefono", psConnection);
            pCmd.Parameters.Add("id_telefono", PgSqlType.Int).Value = pIdTelefono;

            // 'estado' drives both flags together: true sets numero_equivocado and
            // verificar_numero_equivocado, false clears both.
            if (!(Convert.ToBoolean(estado.Value)))
            {
                pCmd.Parameters.Add("numero_equivocado", PgSqlType.Boolean).Value = false;
                pCmd.Parameters.Add("verificar_numero_equivocado", PgSqlType.Boolean).Value = false;
            }
            else
            {
                pCmd.Parameters.Add("numero_equivocado", PgSqlType.Boolean).Value = true;
                pCmd.Parameters.Add("verificar_numero_equivocado", PgSqlType.Boolean).Value = true;
            }

            // A row whose phone cell is empty is skipped, so no update runs for it.
            if (telefono.Value != DBNull.Value && telefono.Value != null)
            {
                pCmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Inserts one phone under the given customer id. The parameters are always built, but the
        /// statement runs only when both number and type are present.
        /// </summary>
        private void InsertarTelefono(Infragistics.Win.UltraWinGrid.UltraGridCell Telefono, Infragistics.Win.UltraWinGrid.UltraGridCell Tipo, string cliente)
        {
            PgSqlCommand pCmd = new PgSqlCommand("insert into taller.clientetelefonos(clienteid,telefono,tipo ) values (:clienteid,:telefono,:tipo)", psConnection);
            pCmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = cliente;
            pCmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = Telefono.Value;
            pCmd.Parameters.Add("tipo", PgSqlType.VarChar).Value = Tipo.Value;

            if (Telefono.Value != DBNull.Value && Telefono.Value != null && Tipo.Value != DBNull.Value && Tipo.Value != null)
            {
                pCmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Gathers the header values of the active tab and calls the insert or update stored
        /// function. It returns the function's first result as the customer id, which
        /// cmdGuardar_Click stores in sCliente.
        /// </summary>
        private string SalvarCliente(string IdCliente)
        {
            string sFuncion = "";
            string titulo = "",
                nombre1 = "",
                nombre2 = "",
                apellido1 = "",
                apellido2 = "";
            DateTime fechaingreso;
            bool es_empresa = false;
            string nombre_empresa = "";
            bool es_flota = false;
            bool acepta_servicio = false;

            // The person tab sends its four name parts and marks the customer as not a company,
            // with an empty company name and es_flota false.
            if (uTab.SelectedTab == uTab.Tabs[0])
            {
                titulo = this.cmbTitulo.Text.Trim();
                nombre1 = this.txtPrimerNombre.Text.Trim();
                nombre2 = this.txtSegundoNombre.Text.Trim();
                apellido1 = this.txtPrimerApellido.Text.Trim();
                apellido2 = this.txtSegundoApellido.Text.Trim();
                acepta_servicio = this.chkChekeAceptaServicio.Checked;
                // A new customer's entry date comes from Tools.FacturacionDate for the branch; an
                // existing one keeps the date CargarCliente put in the hidden box.
                if (sCliente == "")
                {
                    fechaingreso = Tools.FacturacionDate(ref psConnection, this.sSucursal);
                }
                else
                {
                    fechaingreso = System.Convert.ToDateTime(this.txtFechaIngreso.Value);
                }
                es_empresa = false;
                nombre_empresa = "";
                es_flota = false;
            }
            else
            {
                // The company tab sends blank name parts, marks the customer as a company, and
                // sends the company name and the flota checkbox.
                titulo = this.cmbTitulo2.Text.Trim();
                nombre1 = "";
                nombre2 = "";
                apellido1 = "";
                apellido2 = "";
                acepta_servicio = this.chkChekeAceptaServicio.Checked;
                if (sCliente == "")
                {
                    fechaingreso = Tools.FacturacionDate(ref psConnection, this.sSucursal);
                }
                else
                {
                    fechaingreso = System.Convert.ToDateTime(this.txtFechaIngreso2.Value);
                }
                es_empresa = true;
                nombre_empresa = this.txtNombreEmpresa.Text.Trim();
                es_flota = this.chkFlota2.Checked;
            }

            // 1 means insert, used while sCliente is empty; 2 means update of the current id.
            int func = 0;
            if (sCliente == "")
            {
                func = 1;
            }
            else
            {
                func = 2;
            }

            switch (func)
            {
                case 1:
                    sFuncion = "select * from taller.sp_insert_cliente( :sucursal, :saludo, :nombre1, :nombre2, :apellido1, :apellido2, \r\n" +
                        "                                                                  :fechaingreso, :es_empresa, :nombre_empresa, :es_flota, :acepta_servicio, :tipo_cliente)";
                    break;

                case 2:
                    sFuncion = "select * from taller.sp_update_cliente (:clienteid,:sucursal, :saludo, :nombre1, :nombre2, :apellido1, :apellido2, :fechaingreso, :es_empresa, :nombre_empresa,\r\n" +
                        "                                                                    :es_flota, :acepta_servicio, :tipo_cliente)";
                    break;
            }

            PgSqlCommand pCmd = new PgSqlCommand(sFuncion, psConnection);
            pCmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            pCmd.Parameters.Add("saludo", PgSqlType.VarChar).Value = titulo;
            pCmd.Parameters.Add("nombre1", PgSqlType.VarChar).Value = nombre1;
            pCmd.Parameters.Add("nombre2", PgSqlType.VarChar).Value = nombre2;
            pCmd.Parameters.Add("apellido1", PgSqlType.VarChar).Value = apellido1;
            pCmd.Parameters.Add("apellido2", PgSqlType.VarChar).Value = apellido2;
            pCmd.Parameters.Add("fechaingreso", PgSqlType.VarChar).Value = fechaingreso;
            pCmd.Parameters.Add("es_empresa", PgSqlType.VarChar).Value = es_empresa;
            pCmd.Parameters.Add("nombre_empresa", PgSqlType.VarChar).Value = nombre_empresa;
            pCmd.Parameters.Add("es_flota", PgSqlType.Boolean).Value = es_flota;
            pCmd.Parameters.Add("acepta_servicio", PgSqlType.Boolean).Value = acepta_servicio;
            // The customer type is passed straight from the combo's value, which is a
            // tipoclienteid.
            pCmd.Parameters.Add("tipo_cliente", PgSqlType.Int).Value = this.cmbTipoCliente.Value;
            if (func == 2)
            {
                // Only the update function takes the customer id, so the parameter is added just
                // for that case.
                pCmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sCliente;
            }

            // Convert.ToString turns a null result into an empty string, which would leave the
            // form in new-customer mode.
            return Convert.ToString(pCmd.ExecuteScalar());
        }
        #endregion

        #region Borrar Contatos o emails
        /// <summary>
        /// The grid's own delete prompt is turned off. For an existing customer the user confirms,
        /// and the contact is deleted from the database at once, outside any save transaction. For
        /// a new customer the row simply leaves the grid.
        /// </summary>
        private void grdContactos_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            if (sCliente != "")
            {
                if (MessageBox.Show("Esta seguro de borrar este contacto?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    PgSqlCommand pCmd = new PgSqlCommand("delete from taller.contacto where contactoid = :contactoid ", psConnection);
                    // Only the first row is used; the grid layout allows one selected row at a
                    // time.
                    pCmd.Parameters.Add("contactoid", PgSqlType.Int).Value = e.Rows[0].Cells["contactoid"].Value;
                    try
                    {
                        pCmd.ExecuteNonQuery();
                        MessageBox.Show("Contacto Borrado!!!!");

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Rejects a phone row that lacks a number or a type, so incomplete rows are never
        /// committed to the table.
        /// </summary>
        private void grdTelefonos_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["telefono"].Value == null || e.Row.Cells["tipo"].Value == DBNull.Value || e.Row.Cells["tipo"].Value == null || e.Row.Cells["tipo"].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Rejects an e-mail row unless both the address and the type are filled in.
        /// </summary>
        private void grdCorreosElectronicos_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["correoelectronico"].Value == null || e.Row.Cells["tipo"].Value == null || e.Row.Cells["correoelectronico"].Value == DBNull.Value || e.Row.Cells["tipo"].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// New phone rows are marked INSERT, with clienteid set to the current id or to DBNull for
        /// a customer not yet saved.
        /// </summary>
        private void grdTelefonos_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (sCliente != "")
            {
                e.Row.Cells["clienteid"].Value = sCliente;
                e.Row.Cells["bandera"].Value = "INSERT";
            }
            else
            {
                e.Row.Cells["clienteid"].Value = DBNull.Value;
                e.Row.Cells["bandera"].Value = "INSERT";
            }
        }

        /// <summary>
        /// New e-mail rows get the same INSERT mark and clienteid rule as phones and contacts.
        /// </summary>
        private void grdCorreosElectronicos_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (sCliente != "")
            {
                e.Row.Cells["clienteid"].Value = sCliente;
                e.Row.Cells["bandera"].Value = "INSERT";
            }
            else
            {
                e.Row.Cells["clienteid"].Value = DBNull.Value;
                e.Row.Cells["bandera"].Value = "INSERT";
            }
        }

        /// <summary>
        /// A loaded phone that gets edited moves from NADA to UPDATE. For phones the mark changes
        /// nothing, since SalvarTelefonos treats every non-INSERT row alike.
        /// </summary>
        private void grdTelefonos_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (e.Row.Cells["bandera"].Value.ToString() == "NADA")
            {
                e.Row.Cells["bandera"].Value = "UPDATE";
            }
        }

        /// <summary>
        /// Marks edited e-mail rows UPDATE; SalvarEmails writes only INSERT rows, so this mark does
        /// not reach the database.
        /// </summary>
        private void grdCorreosElectronicos_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            if (e.Row.Cells["bandera"].Value.ToString() == "NADA")
            {
                e.Row.Cells["bandera"].Value = "UPDATE";
            }
        }

        /// <summary>
        /// Deletes a stored phone by id_telefono as soon as the user confirms, following the same
        /// rules as the contact delete above.
        /// </summary>
        private void grdTelefonos_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            if (sCliente != "")
            {
                if (MessageBox.Show("Esta seguro de borrar este Telefono?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    PgSqlCommand pCmd = new PgSqlCommand("delete from taller.clientetelefonos where id_telefono = :id_telefono", psConnection);
                    pCmd.Parameters.Add("id_telefono", PgSqlType.Int).Value = e.Rows[0].Cells["id_telefono"].Value;
                    try
                    {
                        pCmd.ExecuteNonQuery();
                        MessageBox.Show("Telefono Borrado!!!!");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error" + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// E-mails have no id column, so the delete matches customer id and address together,
        /// removing every row of that customer with the same address.
        /// </summary>
        private void grdCorreosElectronicos_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            if (sCliente != "")
            {
                if (MessageBox.Show("Esta seguro de borrar este Correo Electronico?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    PgSqlCommand pCmd = new PgSqlCommand("delete from taller.clientecorreoelectronico where clienteid = :clienteid and " +
                        " correoelectronico = :correoelectronico", psConnection);

                    pCmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sCliente;
                    pCmd.Parameters.Add("correoelectronico", PgSqlType.VarChar).Value = e.Rows[0].Cells["correoelectronico"].Value.ToString();
                    try
                    {
                        pCmd.ExecuteNonQuery();
                        MessageBox.Show("Email Borrado!!!!");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error" + ex.Message);
                    }
                }
            }
        }
        #endregion

        #region Seleccionar Cliente
        /// <summary>
        /// Name lookup raised on leaving the second surname; same flow as txtNombreEmpresa_Leave,
        /// with a stricter check on the person fields.
        /// </summary>
        private void txtSegundoApellido_Leave(object sender, EventArgs e)
        {
            string sBuscar = "";
            if (sCliente == "")
            {
                if (uTab.SelectedTab == uTab.Tabs[0])
                {
                    if (txtPrimerNombre.Text.Trim() != "")
                    {
                        sBuscar += txtPrimerNombre.Text.Trim() + " ";
                    }
                    if (txtSegundoNombre.Text.Trim() != "")
                    {
                        sBuscar += txtSegundoNombre.Text.Trim() + " ";
                    }
                    if (txtPrimerApellido.Text.Trim() != "")
                    {
                        sBuscar += txtPrimerApellido.Text.Trim() + " ";
                    }
                    if (txtSegundoApellido.Text.Trim() != "")
                    {
                        sBuscar += txtSegundoApellido.Text.Trim();
                    }
                }
                else
                {
                    sBuscar = this.txtNombreEmpresa.Text.Trim();
                }

                sBuscar = sBuscar.Trim();

                // The first name and first surname are both required, so "JUAN" with only a second
                // surname still shows the warning.
                if (sBuscar.Trim() == "" || this.txtPrimerNombre.Text.Trim() == "" || this.txtPrimerApellido.Text.Trim() == "")
                {
                    if (uTab.SelectedTab == uTab.Tabs[0])
                    {
                        MessageBox.Show("Debe ingresar el primer nombre y el primer apellido del cliente!!!");
                        this.txtPrimerNombre.SelectAll();
                        this.txtPrimerNombre.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Debe ingresar el nombre de la empresa cliente!!!");
                        this.txtNombreEmpresa.SelectAll();
                        this.txtNombreEmpresa.Focus();
                    }
                    return;
                }

                SeleccionaCliente pSeleccionCliente = new SeleccionaCliente(psConnection, sBuscar);

                if (pSeleccionCliente.filas > 0)
                {
                    if (pSeleccionCliente.ShowDialog() != DialogResult.Cancel)
                    {
                        switch (System.Convert.ToInt32(pSeleccionCliente.Opcion.Value))
                        {
                            case 1:
                                {
                                    this.sCliente = pSeleccionCliente.sClienteSeleccionado;
                                    this.DialogResult = DialogResult.OK;
                                    break;
                                }

                            case 4:
                                {
                                    this.sCliente = pSeleccionCliente.sClienteSeleccionado;
                                    this.CargarCliente(this.sCliente);
                                    break;
                                }

                            case 2:
                                {
                                    this.sCliente = "";
                                    break;
                                }

                            case 3:
                                {
                                    if (uTab.SelectedTab == uTab.Tabs[0])
                                    {
                                        this.txtPrimerNombre.SelectAll();
                                        this.txtPrimerNombre.Focus();
                                    }
                                    else
                                    {
                                        this.txtNombreEmpresa.SelectAll();
                                        this.txtNombreEmpresa.Focus();
                                    }
                                    break;
                                }
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    grdContactos.Focus();
                }
            }
        }

        /// <summary>
        /// Same reload pattern for contacts, run only after an edit of the celular column.
        /// </summary>
        private void grdContactos_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "celular")
            {
                if (bCargarDatos)
                {
                    // Events are muted while the tables are refilled, so the contact handlers do
                    // not run on the reloaded rows.
                    this.grdContactos.EventManager.AllEventsEnabled = false;
                    this.CargarCliente(sCliente);
                    this.grdContactos.EventManager.AllEventsEnabled = true;
                    bCargarDatos = false;
                }
            }
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Any change to the hidden address box navigates the browser to its trimmed text, but only
        /// in script mode.
        /// </summary>
        private void txtDireccion_ValueChanged(object sender, EventArgs e)
        {
            if (this.MostrarScriptTeleventas)
            {
                this.ExploradorInternet.Navigate(txtDireccion.Text.Trim());
            }
        }
        #endregion

        #region DockManager Events

        /// <summary>
        /// Keeps the floating browser pane beside the form's right edge as the form moves.
        /// </summary>
        private void frmMantenimientoClientesdeTaller_LocationChanged(object sender, EventArgs e)
        {
            //Cambiar la posicion del dock con el cambio de posicion de la pantall
            if (windowDockingArea1.Pane != null && windowDockingArea1.Pane.DockedState == Infragistics.Win.UltraWinDock.DockedState.Floating)
            {
                // The pane's left edge is the form's left plus its width; for example, a form at
                // (100, 50) that is 658 wide puts the pane at (758, 50).
                Point nuevaPosicion = new Point(this.Location.X + this.Size.Width, this.Location.Y);
                windowDockingArea1.Pane.FloatingLocation = nuevaPosicion;
            }
        }
        #endregion
    }

}
