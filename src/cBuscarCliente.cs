/*
 * Lets the user find customers by account prefix, by phone number or by words of a name, and shows
 * them in grdCliente. Matching customers go into two typed datasets, together with their vehicles,
 * vehicle clubs and the specification lookup tables those vehicles use. A search starts in
 * cmdBuscarCliente_Click, reached from the button or from Enter/F4 in txtCliente; it clears both
 * datasets and then runs BuscarPorCuenta or BuscarPorNombre. BuscarPorNombre tries
 * BuscarPorTelefono first and falls back to name matching only when no customer matched. Every
 * query runs through one PgSqlDataAdapter per search on the connection the host assigns through
 * Connection. Activating a grid row stores the customer code, vehicle id and plate in public
 * fields that the host reads afterward.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using Galnelin.Bodega;

using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;
using System.Data.Common;

namespace Galnelin.WorkShop
{
    #region cBuscarClientes
    /// <summary>
    /// Control para buscar clientes por cuenta, nombre o telefono y mostrar sus vehiculos
    /// </summary>
    public class cBuscarCliente : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Main results grid, bound to the cliente table of dsCliente1; band 0 holds customers and
        /// band 4 their vehicles, which the row-activation handler relies on to tell which kind of
        /// row is active.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid grdCliente;
        public System.Windows.Forms.Panel panel8;
        public Infragistics.Win.Misc.UltraLabel ultraLabel2;
        /// <summary>
        /// Typed text is forced to upper case, so every search pattern built from it is upper case
        /// too; typing perez searches for PEREZ.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCliente;
        public Infragistics.Win.Misc.UltraButton cmdBuscarCliente;
        /// <summary>
        /// Hidden drop-down over the club table of dsClubs1, with clubid as value and descripcion
        /// as display text; LoadClubs fills it on the first search.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddClubs;
        /// <summary>
        /// Hidden drop-down over the especificacion table, with especificacionid as value and
        /// full_desc as display text; the search queries compute full_desc in the database.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddEspecificacion;
        private System.Windows.Forms.ImageList ilImages;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Connection used by every adapter this control creates; it stays unset until the host
        /// assigns Connection, so that must happen before any search.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        /// <summary>
        /// Dataset the searches fill with the cliente, vehiculo and t_vehiculo_clubs tables; it is
        /// cleared at the start of each search.
        /// </summary>
        public Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        /// <summary>
        /// Kept so the Cliente setter and the Load handler can write it back after other code has
        /// changed the grid border.
        /// </summary>
        Color _BorderColor;
        /// <summary>
        /// When true the search button gets highlight colors on hover; it is set only through Flat.
        /// </summary>
        bool _isFlat = false;
        private Galnelin.WorkShop.DataSets.dsClubs dsClubs1;
        /// <summary>
        /// Search mode selector: index 0 is Por Cuenta and index 1, checked by default, is Por
        /// Nombre ó Telefono; the search reads CheckedIndex, not the items' data values 1 and 2.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraOptionSet osCliente;
        private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
        /// <summary>
        /// Customer code of the active grid row; it is reset to empty at the start of each search
        /// and set again when a row is activated.
        /// </summary>
        public string sCliente;
        public string placa;
        /// <summary>
        /// Invisible second grid bound to dsCliente1 with its own layout; it shares the KeyDown and
        /// AfterRowActivate handlers with grdCliente.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Vehicle chosen from the active row: the first vehicle of an active customer, the vehicle
        /// itself for a vehicle row, otherwise 0.
        /// </summary>
        public int iCodigoVehiculo;
        /// <summary>
        /// Plate that goes with iCodigoVehiculo; the activation handler sets it to empty whenever
        /// it sets the id to 0.
        /// </summary>
        public string sPlaca;

        /// <summary>
        /// Constructor por default
        /// </summary>
        public cBuscarCliente()
        {
            // After this call the datasets, drop-downs and grids exist, but the connection is
            // still unset.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Events&Delegates
        /// <summary>
        /// Delegado que dispara el evento del boton buscar
        /// </summary>
        public delegate void BuscarClickedHandler();

        /// <summary>
        /// Evento que se enciende cuando se da click en el botón de buscar
        /// </summary>
        [Category("Action"), Description("Se ejecuta cuando se da click en el boton de buscar.")]
        public event BuscarClickedHandler BuscarClicked;
        
        
        /// <summary>
        /// Delegado que dispara el evento cuando se presiona cualquier tecla en el control de busqueda de cliente
        /// </summary>
        public delegate void ClienteEditKeyDownHandler(object sender, KeyEventArgs e);

        /// <summary>
        /// Evento cuando se presiona cualquier tecla en el control de busqueda de cliente
        /// </summary>
        [Category("Key"), Description("Se ejecuta cuando se presiona cualquier tecla.")]
        public event ClienteEditKeyDownHandler ClienteEditKeyDown;
        /// <summary>
        /// Delegado que dispara el evento cuando se presiona cualquier tecla en el grid
        /// </summary>
        public delegate void GridKeyDownHandler(object sender, KeyEventArgs e);

        /// <summary>
        /// Evento cuando se presiona cualquier tecla en el grid
        /// </summary>
        [Category("Key"), Description("Se ejecuta cuando se presiona cualquier tecla.")]
        public event GridKeyDownHandler GridKeyDown;
        
        #endregion

        #region Properties
        /// <summary>
        /// Establecera si el grid y los controles son Flat o No
        /// </summary>
        [Category("Appearance"), Description("Establecera si el grid y los controles son Flat o No")]
        public bool Flat
        {
            set
            {
                // Flat switches off theme support on the grid and button and puts the grid in flat
                // mode; setting it false reverses both.
                _isFlat = value;
                grdCliente.SupportThemes = (!_isFlat);
                grdCliente.FlatMode = _isFlat;


                cmdBuscarCliente.SupportThemes = (!_isFlat);


                // In both cases the grid border is set to the system Control color, replacing any
                // GridBorderColor until the Cliente setter or the Load handler applies
                // _BorderColor again.
                grdCliente.DisplayLayout.Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);

            }
            get { return _isFlat; }
        }

        /// <summary>
        /// Color del borde del grid.
        /// </summary>
        [Category("Appearance"), Description("Color del borde del grid")]
        public Color GridBorderColor
        {
            set
            {
                // The value is stored as well as applied, because the Load handler and the Cliente
                // setter write _BorderColor back onto the grid.
                _BorderColor = value;
                grdCliente.DisplayLayout.Appearance.BorderColor = _BorderColor;
            }
            get { return _BorderColor; }
        }

        /// <summary>
        /// Establecera  el dataset de cliente.
        /// </summary>
        [Category("Data"), Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public DataSets.dsCliente Cliente
        {
            set
            {
                // Replaces the dataset the searches fill, so a host can share one dsCliente with
                // other controls; the grid is rebound to it and the stored border color is applied
                // again.
                dsCliente1 = value;
                grdCliente.DataSource = dsCliente1;
                grdCliente.DisplayLayout.Appearance.BorderColor = _BorderColor;
            }
            get { return dsCliente1; }
        }

        /// <summary>
        /// Establecera el dataset de especificaciones de vehiculo.
        /// </summary>
        [Category("Data"), Description("Dataset de Especificaciones de vehiculo, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        public DataSets.dsVehiculoEspecificacion Especificaciones
        {
            set
            {
                // Searches fill whichever dataset is assigned here, and ddEspecificacion is
                // rebound to it.
                dsVehiculoEspecificacion1 = value;
                ddEspecificacion.DataSource = dsVehiculoEspecificacion1;
            }
            get { return dsVehiculoEspecificacion1; }
        }

        /// <summary>
        /// Conexion a la base de datos PostgreSql
        /// </summary>
        [Category("Data"), Description("Conexion a la base de datos PostgreSql")]
        public PgSqlConnection Connection
        {
            set { pscConnection = value; }
            get { return pscConnection; }
        }

        /// <summary>
        /// Codigo del cliente seleccionado
        /// </summary>
        [Category("Data"), Description("Cliente Seleccionado")]
        public string SelectedCliente
        {
            // Read by the host after a search; it stays empty until a row is activated.
            get { return sCliente; }
        }
        
        /// <summary>
        /// DataSet de Clubs
        /// </summary>
        [Category("Data"), Description("DataSet de Clubs")]
        public DataSets.dsClubs DsClubs
        {
            set
            {
                // If a dataset assigned here already holds club rows, the search skips the
                // one-time LoadClubs query, because it loads clubs only when this table is empty.
                dsClubs1 = value;
                ddClubs.DataSource = dsClubs1;
            }
            get { return dsClubs1; }
        }

        /// <summary>
        /// Se dispara el boton buscar click
        /// </summary>
        protected virtual void OnBuscarClicked()
        {
            if (BuscarClicked != null)
            {
                BuscarClicked();
            }
        }      

        /// <summary>
        /// Se dispara el keydown del editor de Cliente
        /// </summary>
        protected virtual void OnVehiculoEditKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Raised from txCliente_KeyDown for every key, after any search that Enter or F4
            // started.
            if (ClienteEditKeyDown != null)
            {
                ClienteEditKeyDown(sender, e);
            }
        }
        /// <summary>
        /// Se dispara el keydown del grid
        /// </summary>
        protected virtual void OnGridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Raised for key presses in grdCliente and in the hidden ultraGrid1, with the grid
            // that received the key as sender.
            if (GridKeyDown != null)
            {
                GridKeyDown(sender, e);
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The designer layout docks panel8 at the top with the mode selector, text editor and
        /// search button, and lets grdCliente fill the rest. The drop-downs, the color picker and
        /// ultraGrid1 stay hidden. grdCliente gets seven bands in serializer order: cliente,
        /// correo, telefonos, contacto, vehiculo, clubs and direccion, so vehicles are band 4; only
        /// the cliente and vehiculo bands are visible. Clicking a cell selects its whole row, at
        /// most one row can be selected, and customers are sorted by nombre.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cBuscarCliente));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("club", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientevehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientevehiculo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientevehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientevehiculo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("especificacion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chasis");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("peso");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_tid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_did");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenosid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_t_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_d_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenos_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejo_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmisionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmision_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccion_desc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("traccion");
            this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
            this.panel8 = new System.Windows.Forms.Panel();
            this.osCliente = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdBuscarCliente = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.ddClubs = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsClubs1 = new Galnelin.WorkShop.DataSets.dsClubs();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.grdCliente = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ddEspecificacion = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddClubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraColorPicker1
            // 
            this.ultraColorPicker1.Location = new System.Drawing.Point(614, 55);
            this.ultraColorPicker1.Name = "ultraColorPicker1";
            this.ultraColorPicker1.Size = new System.Drawing.Size(20, 21);
            this.ultraColorPicker1.TabIndex = 14;
            this.ultraColorPicker1.Text = "Control";
            this.ultraColorPicker1.Visible = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ultraColorPicker1);
            this.panel8.Controls.Add(this.osCliente);
            this.panel8.Controls.Add(this.ultraLabel2);
            this.panel8.Controls.Add(this.txtCliente);
            this.panel8.Controls.Add(this.cmdBuscarCliente);
            this.panel8.Controls.Add(this.ddClubs);
            this.panel8.Controls.Add(this.ddEspecificacion);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(760, 84);
            this.panel8.TabIndex = 0;
            // 
            // osCliente
            // 
            this.osCliente.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.osCliente.CheckedIndex = 1;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Por Cuenta:";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Por Nombre ó Telefono:";
            this.osCliente.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.osCliente.ItemSpacingVertical = 1;
            this.osCliente.Location = new System.Drawing.Point(4, 28);
            this.osCliente.Name = "osCliente";
            this.osCliente.Size = new System.Drawing.Size(148, 32);
            this.osCliente.TabIndex = 13;
            this.osCliente.TabStop = false;
            this.osCliente.Text = "Por Nombre ó Telefono:";
            // 
            // ultraLabel2
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(760, 20);
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Buscar por Cliente";
            // 
            // txtCliente
            // 
            this.txtCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCliente.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCliente.Location = new System.Drawing.Point(160, 28);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(492, 21);
            this.txtCliente.TabIndex = 0;
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txCliente_KeyDown);
            // 
            // cmdBuscarCliente
            // 
            this.cmdBuscarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = 3;
            this.cmdBuscarCliente.Appearance = appearance2;
            this.cmdBuscarCliente.ImageList = this.ilImages;
            this.cmdBuscarCliente.Location = new System.Drawing.Point(657, 24);
            this.cmdBuscarCliente.Name = "cmdBuscarCliente";
            this.cmdBuscarCliente.Size = new System.Drawing.Size(100, 32);
            this.cmdBuscarCliente.TabIndex = 7;
            this.cmdBuscarCliente.TabStop = false;
            this.cmdBuscarCliente.Text = "(F4) Buscar...";
            this.cmdBuscarCliente.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdBuscarCliente.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdBuscarCliente.MouseLeave += new System.EventHandler(this.ultraButton1_MouseLeave);
            this.cmdBuscarCliente.Click += new System.EventHandler(this.cmdBuscarCliente_Click);
            this.cmdBuscarCliente.MouseEnter += new System.EventHandler(this.ultraButton1_MouseEnter);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "");
            this.ilImages.Images.SetKeyName(2, "");
            this.ilImages.Images.SetKeyName(3, "");
            this.ilImages.Images.SetKeyName(4, "");
            this.ilImages.Images.SetKeyName(5, "");
            this.ilImages.Images.SetKeyName(6, "");
            // 
            // ddClubs
            // 
            this.ddClubs.DataMember = "club";
            this.ddClubs.DataSource = this.dsClubs1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ddClubs.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ddClubs.DisplayMember = "descripcion";
            this.ddClubs.Location = new System.Drawing.Point(551, 53);
            this.ddClubs.Name = "ddClubs";
            this.ddClubs.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddClubs.Size = new System.Drawing.Size(20, 23);
            this.ddClubs.TabIndex = 11;
            this.ddClubs.ValueMember = "clubid";
            this.ddClubs.Visible = false;
            // 
            // dsClubs1
            // 
            this.dsClubs1.DataSetName = "dsClubs";
            this.dsClubs1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsClubs1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataMember = "cliente";
            this.ultraGrid1.DataSource = this.dsCliente1;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance3;
            ultraGridColumn3.Header.Caption = "Codigo Cliente";
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 66;
            ultraGridColumn4.Header.Caption = "Sucursal";
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 5;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.Caption = "Nombre";
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn11.Header.VisiblePosition = 8;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.Caption = "Es Empresa";
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn13.Header.VisiblePosition = 10;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 11;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 12;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 13;
            ultraGridColumn17.Header.VisiblePosition = 14;
            ultraGridColumn18.Header.VisiblePosition = 15;
            ultraGridColumn19.Header.VisiblePosition = 16;
            ultraGridColumn20.Header.VisiblePosition = 17;
            ultraGridColumn21.Header.VisiblePosition = 18;
            ultraGridColumn22.Header.VisiblePosition = 19;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Width = 47;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand3.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Width = 47;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            ultraGridBand4.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.Width = 47;
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn33.Header.VisiblePosition = 2;
            ultraGridColumn34.Header.VisiblePosition = 3;
            ultraGridColumn35.Header.VisiblePosition = 4;
            ultraGridColumn36.Header.VisiblePosition = 5;
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn38.Header.VisiblePosition = 7;
            ultraGridColumn39.Header.VisiblePosition = 8;
            ultraGridColumn40.Header.VisiblePosition = 9;
            ultraGridColumn41.Header.VisiblePosition = 10;
            ultraGridColumn42.Header.VisiblePosition = 11;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42});
            ultraGridBand5.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 0;
            ultraGridColumn43.Width = 47;
            ultraGridColumn44.Header.VisiblePosition = 1;
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridColumn46.Header.VisiblePosition = 3;
            ultraGridColumn47.Header.VisiblePosition = 4;
            ultraGridColumn48.Header.VisiblePosition = 5;
            ultraGridColumn49.Header.VisiblePosition = 6;
            ultraGridColumn50.Header.VisiblePosition = 7;
            ultraGridColumn50.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn50.Width = 14;
            ultraGridColumn51.Header.VisiblePosition = 8;
            ultraGridColumn52.Header.VisiblePosition = 9;
            ultraGridColumn53.Header.VisiblePosition = 10;
            ultraGridColumn54.Header.VisiblePosition = 11;
            ultraGridColumn55.Header.VisiblePosition = 12;
            ultraGridColumn56.Header.VisiblePosition = 13;
            ultraGridColumn57.Header.VisiblePosition = 14;
            ultraGridColumn58.Header.VisiblePosition = 15;
            ultraGridColumn59.Header.VisiblePosition = 16;
            ultraGridColumn60.Header.VisiblePosition = 17;
            ultraGridColumn61.Header.VisiblePosition = 18;
            ultraGridColumn62.Header.VisiblePosition = 19;
            ultraGridColumn63.Header.VisiblePosition = 20;
            ultraGridColumn64.Header.VisiblePosition = 21;
            ultraGridColumn65.Header.VisiblePosition = 22;
            ultraGridColumn66.Header.VisiblePosition = 23;
            ultraGridColumn67.Header.VisiblePosition = 24;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67});
            ultraGridColumn68.Header.VisiblePosition = 0;
            ultraGridColumn68.Width = 28;
            ultraGridColumn69.Header.VisiblePosition = 1;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn68,
            ultraGridColumn69});
            ultraGridBand7.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn70.Width = 47;
            ultraGridColumn71.Header.VisiblePosition = 1;
            ultraGridColumn72.Header.VisiblePosition = 2;
            ultraGridColumn73.Header.VisiblePosition = 3;
            ultraGridColumn74.Header.VisiblePosition = 4;
            ultraGridColumn75.Header.VisiblePosition = 5;
            ultraGridColumn76.Header.VisiblePosition = 6;
            ultraGridColumn77.Header.VisiblePosition = 7;
            ultraGridColumn78.Header.VisiblePosition = 8;
            ultraGridColumn79.Header.VisiblePosition = 9;
            ultraGridColumn80.Header.VisiblePosition = 10;
            ultraGridColumn81.Header.VisiblePosition = 11;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81});
            ultraGridBand8.Hidden = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(270, 185);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(465, 173);
            this.ultraGrid1.TabIndex = 22;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.Visible = false;
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCliente_KeyDown);
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.grdCliente_AfterRowActivate);
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdCliente
            // 
            this.grdCliente.DataMember = "cliente";
            this.grdCliente.DataSource = this.dsCliente1;
            this.grdCliente.DisplayLayout.AddNewBox.Prompt = "Add ...";
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Control;
            this.grdCliente.DisplayLayout.Appearance = appearance15;
            this.grdCliente.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn82.Header.Caption = "Cuenta";
            ultraGridColumn82.Header.VisiblePosition = 0;
            ultraGridColumn82.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn82.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn82.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(72, 0);
            ultraGridColumn82.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn82.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn82.Width = 67;
            ultraGridColumn83.Header.Caption = "Sucursal";
            ultraGridColumn83.Header.VisiblePosition = 1;
            ultraGridColumn83.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn83.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn83.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
            ultraGridColumn83.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn83.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn83.Width = 67;
            ultraGridColumn84.Header.Caption = "Titulo";
            ultraGridColumn84.Header.VisiblePosition = 2;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn84.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn84.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn84.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(20, 0);
            ultraGridColumn84.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn84.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn84.Width = 67;
            ultraGridColumn85.Header.VisiblePosition = 3;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn85.Width = 67;
            ultraGridColumn86.Header.VisiblePosition = 4;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn86.Width = 67;
            ultraGridColumn87.Header.VisiblePosition = 5;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn87.Width = 67;
            ultraGridColumn88.Header.VisiblePosition = 6;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn88.Width = 67;
            ultraGridColumn89.Header.Caption = "Nombre";
            ultraGridColumn89.Header.VisiblePosition = 7;
            ultraGridColumn89.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn89.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn89.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(357, 0);
            ultraGridColumn89.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn89.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn89.Width = 67;
            ultraGridColumn90.Header.VisiblePosition = 8;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn90.Width = 61;
            ultraGridColumn91.Header.Caption = "Empresa";
            ultraGridColumn91.Header.VisiblePosition = 9;
            ultraGridColumn91.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn91.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn91.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn91.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn91.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn91.Width = 52;
            ultraGridColumn92.Header.VisiblePosition = 10;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn92.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn92.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn92.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn92.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn92.Width = 71;
            ultraGridColumn93.Header.Caption = "Es Flota";
            ultraGridColumn93.Header.VisiblePosition = 11;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn93.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn93.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn93.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(37, 0);
            ultraGridColumn93.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn93.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn94.Header.VisiblePosition = 12;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn94.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn94.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn94.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn94.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn95.Header.VisiblePosition = 13;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 14;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 15;
            ultraGridColumn98.Header.VisiblePosition = 16;
            ultraGridColumn99.Header.VisiblePosition = 17;
            ultraGridColumn100.Header.VisiblePosition = 18;
            ultraGridColumn101.Header.VisiblePosition = 19;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101});
            ultraGridBand9.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn102.Header.VisiblePosition = 0;
            ultraGridColumn102.Width = 233;
            ultraGridColumn103.Header.VisiblePosition = 1;
            ultraGridColumn103.Width = 237;
            ultraGridColumn104.Header.VisiblePosition = 2;
            ultraGridColumn104.Width = 231;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104});
            ultraGridBand10.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 0;
            ultraGridColumn105.Width = 236;
            ultraGridColumn106.Header.VisiblePosition = 1;
            ultraGridColumn106.Width = 232;
            ultraGridColumn107.Header.VisiblePosition = 2;
            ultraGridColumn107.Width = 233;
            ultraGridColumn108.Header.VisiblePosition = 3;
            ultraGridColumn109.Header.VisiblePosition = 4;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109});
            ultraGridBand11.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 0;
            ultraGridColumn110.Width = 59;
            ultraGridColumn111.Header.VisiblePosition = 1;
            ultraGridColumn111.Width = 75;
            ultraGridColumn112.Header.VisiblePosition = 2;
            ultraGridColumn112.Width = 75;
            ultraGridColumn113.Header.VisiblePosition = 3;
            ultraGridColumn113.Width = 75;
            ultraGridColumn114.Header.VisiblePosition = 4;
            ultraGridColumn114.Width = 75;
            ultraGridColumn115.Header.VisiblePosition = 5;
            ultraGridColumn115.Width = 75;
            ultraGridColumn116.Header.VisiblePosition = 6;
            ultraGridColumn116.Width = 75;
            ultraGridColumn117.Header.VisiblePosition = 7;
            ultraGridColumn118.Header.VisiblePosition = 9;
            ultraGridColumn119.Header.VisiblePosition = 8;
            ultraGridColumn119.Width = 76;
            ultraGridColumn120.Header.VisiblePosition = 10;
            ultraGridColumn120.Width = 76;
            ultraGridColumn121.Header.VisiblePosition = 11;
            ultraGridColumn121.Width = 40;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121});
            ultraGridBand12.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 0;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn122.Width = 33;
            ultraGridColumn123.Header.Caption = "Especificaciones";
            ultraGridColumn123.Header.VisiblePosition = 1;
            ultraGridColumn123.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn123.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn123.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(215, 0);
            ultraGridColumn123.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn123.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn123.Width = 40;
            ultraGridColumn124.Header.Caption = "Placa";
            ultraGridColumn124.Header.VisiblePosition = 2;
            ultraGridColumn124.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn124.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn124.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(53, 0);
            ultraGridColumn124.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn124.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn124.Width = 250;
            ultraGridColumn125.Header.Caption = "NIV";
            ultraGridColumn125.Header.VisiblePosition = 3;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn125.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn125.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn125.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(63, 0);
            ultraGridColumn125.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn125.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn125.Width = 43;
            ultraGridColumn126.Header.VisiblePosition = 4;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn126.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn126.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn126.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn126.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn126.Width = 43;
            ultraGridColumn127.Header.VisiblePosition = 5;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn127.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn127.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn127.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn127.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn127.Width = 30;
            ultraGridColumn128.Header.VisiblePosition = 6;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn128.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn128.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn128.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn128.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn128.Width = 39;
            ultraGridColumn129.Header.Caption = "Color";
            ultraGridColumn129.Header.VisiblePosition = 7;
            ultraGridColumn129.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn129.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn129.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn129.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn129.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            ultraGridColumn129.Width = 9;
            ultraGridColumn130.Header.VisiblePosition = 8;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn130.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn130.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn130.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn130.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn130.Width = 49;
            ultraGridColumn131.Header.VisiblePosition = 9;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn131.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn131.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn131.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn131.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn131.Width = 53;
            ultraGridColumn132.Header.VisiblePosition = 10;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn132.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn132.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn132.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn132.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn132.Width = 45;
            ultraGridColumn133.Header.VisiblePosition = 11;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn133.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn133.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn133.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn133.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn133.Width = 45;
            ultraGridColumn134.Header.VisiblePosition = 12;
            ultraGridColumn134.Hidden = true;
            ultraGridColumn134.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn134.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn134.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn134.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn134.Width = 50;
            ultraGridColumn135.Header.VisiblePosition = 13;
            ultraGridColumn135.Hidden = true;
            ultraGridColumn135.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn135.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn135.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn135.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn135.Width = 45;
            ultraGridColumn136.Header.VisiblePosition = 14;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn136.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn136.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn136.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn136.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn136.Width = 45;
            ultraGridColumn137.Header.VisiblePosition = 15;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn137.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn137.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn137.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn137.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn137.Width = 55;
            ultraGridColumn138.Header.VisiblePosition = 16;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 17;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 18;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 19;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 20;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 21;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 22;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.VisiblePosition = 23;
            ultraGridColumn146.Header.VisiblePosition = 24;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146});
            ultraGridBand13.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn147.Header.VisiblePosition = 0;
            ultraGridColumn147.Width = 363;
            ultraGridColumn148.Header.VisiblePosition = 1;
            ultraGridColumn148.Width = 319;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn147,
            ultraGridColumn148});
            ultraGridBand14.Hidden = true;
            ultraGridColumn149.Header.VisiblePosition = 0;
            ultraGridColumn149.Width = 67;
            ultraGridColumn150.Header.VisiblePosition = 1;
            ultraGridColumn150.Width = 43;
            ultraGridColumn151.Header.VisiblePosition = 2;
            ultraGridColumn151.Width = 61;
            ultraGridColumn152.Header.VisiblePosition = 3;
            ultraGridColumn152.Width = 61;
            ultraGridColumn153.Header.VisiblePosition = 4;
            ultraGridColumn153.Width = 61;
            ultraGridColumn154.Header.VisiblePosition = 5;
            ultraGridColumn154.Width = 61;
            ultraGridColumn155.Header.VisiblePosition = 6;
            ultraGridColumn155.Width = 61;
            ultraGridColumn156.Header.VisiblePosition = 7;
            ultraGridColumn156.Width = 61;
            ultraGridColumn157.Header.VisiblePosition = 8;
            ultraGridColumn157.Width = 62;
            ultraGridColumn158.Header.VisiblePosition = 9;
            ultraGridColumn158.Width = 63;
            ultraGridColumn159.Header.VisiblePosition = 10;
            ultraGridColumn159.Width = 63;
            ultraGridColumn160.Header.VisiblePosition = 11;
            ultraGridColumn160.Width = 37;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160});
            ultraGridBand15.Hidden = true;
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.grdCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.grdCliente.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdCliente.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdCliente.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCliente.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdCliente.DisplayLayout.Override.NullText = "";
            this.grdCliente.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.grdCliente.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.grdCliente.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Show;
            this.grdCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCliente.Location = new System.Drawing.Point(0, 84);
            this.grdCliente.Name = "grdCliente";
            this.grdCliente.Size = new System.Drawing.Size(760, 316);
            this.grdCliente.TabIndex = 21;
            this.grdCliente.TabStop = false;
            this.grdCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdCliente_KeyDown);
            this.grdCliente.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdCliente_InitializeLayout);
            this.grdCliente.AfterRowActivate += new System.EventHandler(this.grdCliente_AfterRowActivate);
            // 
            // ddEspecificacion
            // 
            this.ddEspecificacion.DataMember = "especificacion";
            this.ddEspecificacion.DataSource = this.dsVehiculoEspecificacion1;
            ultraGridColumn161.Header.VisiblePosition = 0;
            ultraGridColumn162.Header.VisiblePosition = 1;
            ultraGridColumn163.Header.VisiblePosition = 2;
            ultraGridColumn164.Header.VisiblePosition = 3;
            ultraGridColumn165.Header.VisiblePosition = 4;
            ultraGridColumn166.Header.VisiblePosition = 5;
            ultraGridColumn167.Header.VisiblePosition = 6;
            ultraGridColumn168.Header.VisiblePosition = 7;
            ultraGridColumn169.Header.VisiblePosition = 8;
            ultraGridColumn170.Header.VisiblePosition = 9;
            ultraGridColumn171.Header.VisiblePosition = 10;
            ultraGridColumn172.Header.VisiblePosition = 11;
            ultraGridColumn173.Header.VisiblePosition = 12;
            ultraGridColumn174.Header.VisiblePosition = 13;
            ultraGridColumn175.Header.VisiblePosition = 14;
            ultraGridColumn176.Header.VisiblePosition = 15;
            ultraGridColumn177.Header.VisiblePosition = 16;
            ultraGridColumn178.Header.VisiblePosition = 17;
            ultraGridColumn179.Header.VisiblePosition = 18;
            ultraGridColumn180.Header.VisiblePosition = 19;
            ultraGridColumn181.Header.VisiblePosition = 20;
            ultraGridColumn182.Header.VisiblePosition = 21;
            ultraGridColumn183.Header.VisiblePosition = 22;
            ultraGridColumn184.Header.VisiblePosition = 23;
            ultraGridColumn185.Header.VisiblePosition = 24;
            ultraGridColumn186.Header.VisiblePosition = 25;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186});
            this.ddEspecificacion.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.ddEspecificacion.DisplayMember = "full_desc";
            this.ddEspecificacion.Location = new System.Drawing.Point(575, 53);
            this.ddEspecificacion.Name = "ddEspecificacion";
            this.ddEspecificacion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEspecificacion.Size = new System.Drawing.Size(20, 23);
            this.ddEspecificacion.TabIndex = 2;
            this.ddEspecificacion.ValueMember = "especificacionid";
            this.ddEspecificacion.Visible = false;
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cBuscarCliente
            // 
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.grdCliente);
            this.Controls.Add(this.panel8);
            this.Name = "cBuscarCliente";
            this.Size = new System.Drawing.Size(760, 400);
            this.Load += new System.EventHandler(this.cBuscarVehiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.osCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddClubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Se ejecuta cuando termina de cargarse el formulario
        /// </summary>
        private void cBuscarVehiculo_Load(object sender, EventArgs e)
        {

        #region  gridlayout
            // Applies the stored GridBorderColor once the control has loaded, replacing the
            // Control color the designer appearance sets.
            grdCliente.DisplayLayout.Appearance.BorderColor = _BorderColor;

        #endregion
        }
        #region DesignerCode

        private void ultraButton1_MouseEnter(object sender, System.EventArgs e)
        {

            // Hover styling applies only in flat mode; the cast expects an UltraButton, which
            // holds for cmdBuscarCliente, the only control wired to this handler.
            if (_isFlat)
            {
                ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Highlight);
                ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(KnownColor.InactiveCaptionText);
                ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor2 = Color.White;
                ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;

            }
        }

        private void ultraButton1_MouseLeave(object sender, System.EventArgs e)
        {

            // Restores the flat look with a Control-colored border and background; BackColor2
            // keeps the white set on enter, but with no gradient style it is not drawn.
            if (_isFlat)
            {
                ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BorderColor = Color.FromKnownColor(KnownColor.Control);
                ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackColor = Color.FromKnownColor(KnownColor.Control);
                ((Infragistics.Win.Misc.UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            }
        }

        #endregion

        public void cmdBuscarCliente_Click(object sender, System.EventArgs e)
        {
            // The old cursor is saved so the wait cursor can be swapped back once the queries
            // finish.
            Cursor _cursorOld = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            
            // The customer code and vehicle id are cleared first, so a search with no results
            // leaves no earlier selection behind.
            sCliente = "";
            iCodigoVehiculo = 0;
            // Clubs load only once: after the first search this table has rows and the query is
            // skipped.
            if (dsClubs1.club.Rows.Count == 0)
            {
                LoadClubs();
            }

            // Both datasets are cleared because Fill keeps rows already in a table; without this a
            // second search would also show the first one's results.
            dsCliente1.Clear();
            dsVehiculoEspecificacion1.Clear();
            // Index 0 is account mode and index 1 is name or phone mode; any other index runs no
            // query and ends in the not-found warning.
            if (osCliente.CheckedIndex == 0)
            {
				// The raw editor text is passed; BuscarPorCuenta appends a percent sign so it
				// matches as a prefix.
				BuscarPorCuenta(txtCliente.Text);
            }
            else if (osCliente.CheckedIndex == 1)
            {
				BuscarPorNombre();
            }
            // Each table's DefaultView is sorted by its id column; the grid still applies its own
            // nombre sort on customers.
            dsCliente1.cliente.DefaultView.Sort = "clienteid";
            dsCliente1.vehiculo.DefaultView.Sort = "vehiculoid";
            this.Cursor = _cursorOld;
            // Success depends on the cliente table alone, so a customer found with no vehicles
            // still counts.
            if (dsCliente1.cliente.Rows.Count > 0)
            {
                grdCliente.Focus();
                // Activating the first row when none is active fires AfterRowActivate, which fills
                // sCliente, iCodigoVehiculo and sPlaca without a click.
                if (grdCliente.ActiveRow == null && grdCliente.Rows.Count > 0)
                {
                    grdCliente.ActiveRow = grdCliente.Rows[0];
                }
            }
            else
            {
                // When nothing matches, the text is selected and focused so the user can type a
                // new search straight away.
                AlertasSistema.Warning("No se ha encontrado ningun cliente.");
                txtCliente.SelectAll();
                txtCliente.Focus();
            }
        }

        /// <summary>
        /// Arma la condicion de busqueda por nombres, apellidos o nombre de empresa
        /// </summary>
        /// <param name="sNombre"></param>
        public string NombreWhere(string sNombre)
        {
            // Splitting on a single space keeps empty entries, so ANA followed by two spaces and
            // PEREZ yields an empty word whose pattern is '%%'.
            char[] delimitador = { ' ' };
            string[] Nombres = sNombre.Split(delimitador);

            StringBuilder sb = new StringBuilder();

            int iCursor = 0;

            sb.Append(" WHERE ");

            // Each word becomes one parenthesised group testing both names, both surnames and the
            // company name, and groups are joined by OR, so a customer matching any one word
            // qualifies. For ANA PEREZ the result is a group of LIKE '%ANA%' tests OR a group of
            // LIKE '%PEREZ%' tests, then the order by clause.
            foreach (string item in Nombres)
            {
                // Single quotes are doubled so the word stays inside its SQL string literal;
                // O'NEIL becomes O''NEIL.
                string itemSeguro = item.Replace("'", "''");
                iCursor++;
                sb.Append("(");
                sb.Append(" nombre1 LIKE '%");
                sb.Append(itemSeguro);
                sb.Append("%' ");
                sb.Append("OR nombre2 LIKE '%");
                sb.Append(itemSeguro);
                sb.Append("%' ");
                sb.Append("OR apellido1 LIKE '%");
                sb.Append(itemSeguro);
                sb.Append("%' ");
                sb.Append("OR apellido2 LIKE '%");
                sb.Append(itemSeguro);
                sb.Append("%' ");

                sb.Append("OR nombre_empresa LIKE '%");
                sb.Append(itemSeguro);
                sb.Append("%' ");
                sb.Append(")");
                // iCursor counts the groups written so far, so OR follows every group except the
                // last.
                if (iCursor < Nombres.Length)
                {
                    sb.Append(" OR ");
                }
            }
            // The returned text ends with an ORDER BY clause, so it can only go at the end of a
            // SELECT.
            sb.Append(" order by nombre1,nombre2,apellido1,apellido2 ");
            return sb.ToString();
        }

        
        private void BuscarPorNombre()
        {

            string sSQLCliente = "";
            string sSQLVehiculo = "";
            string sSQLClubs = "";
            string sSQLEspecificacion = "";
            string sSQLMarca = "";
            string sSQLModelo = "";
            string sSQLTransmision = "";
            string sSQLTrenManejo = "";
            string sSQLFrenos = "";
            string sSQLSuspencionD = "";
            string sSQLSuspencionT = "";
            string sSQLDireccion = "";
            string sSQLInyeccion = "";
            
                
            
            if (txtCliente.Text.Trim() != "")
            {
                // Phone numbers are tried first. When BuscarPorTelefono finds any customer, that
                // customer's rows and vehicles are already loaded and the name search is skipped.
                BuscarPorTelefono();
                if (dsCliente1.cliente.Rows.Count > 0)
                {
                    return;
                }

                string sWhere = NombreWhere(txtCliente.Text.Trim());
                // Customer ids come from the database function taller.sp_consulta_clientes, given
                // the whole text with quotes doubled. The other queries nest this as a subquery,
                // so every table is limited to those customers.
                string sQuery = "SELECT clienteid FROM taller.sp_consulta_clientes('" + txtCliente.Text.Replace("'", "''") + "')";

                // The customer query itself comes from BusquedaCliente_Vehiculo.Cliente, built
                // from the trimmed text.
                sSQLCliente = BusquedaCliente_Vehiculo.Cliente(txtCliente.Text.Trim());


                // Loads the vehicles of the matched customers, ordered by plate.
                sSQLVehiculo = BusquedaCliente_Vehiculo.Vehiculo() + " WHERE clienteid in (" + sQuery + ") order by placa;";
                sSQLEspecificacion = BusquedaCliente_Vehiculo.Especificacion() + " WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in ( " + sQuery + " ));";


                // The especificacion fill uses this query: one row per vehicle of the matched
                // customers, with full_desc computed for that vehicle by
                // taller.tools_sp_especificacion_vehiculo, which ddEspecificacion displays.
                sSQLEspecificacion = @"select esp.*,
                                           taller.tools_sp_especificacion_vehiculo ( veh.vehiculoid ) as full_desc
                                    from taller.especificacion esp join
                                         taller.vehiculo veh on esp.especificacionid = veh.especificacionid
                                    where veh.clienteid in ( " + sQuery + " ) ";

                // Each lookup query walks from vehicle to specification, and from there to model
                // for marca, so it keeps only the lookup rows those vehicles use.
                sSQLModelo = BusquedaCliente_Vehiculo.Modelo() + " WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLMarca = BusquedaCliente_Vehiculo.Marca() + " WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + "))))";
                sSQLClubs = BusquedaCliente_Vehiculo.Vehiculo_Club() + " WHERE vehiculoid in (SELECT vehiculoid FROM taller.vehiculo WHERE clienteid in (" + sQuery + "));";
                sSQLTransmision = "SELECT * FROM taller.vehiculotransmision WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLTrenManejo = "SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLFrenos = BusquedaCliente_Vehiculo.Frenos() + " WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLSuspencionD = "SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLSuspencionT = "SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLDireccion = "SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLInyeccion = BusquedaCliente_Vehiculo.Inyeccion() + " WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
            }
            // All fills reuse one adapter and change only CommandText. Customers load first, then
            // vehicles and clubs into dsCliente1, then the lookup tables and especificacion into
            // dsVehiculoEspecificacion1.
            try
            {
                PgSqlDataAdapter daAdapter = new PgSqlDataAdapter(sSQLCliente, pscConnection);
                daAdapter.Fill(dsCliente1, "cliente");
                daAdapter.SelectCommand.CommandText = sSQLVehiculo;
                daAdapter.Fill(dsCliente1, "vehiculo");
                daAdapter.SelectCommand.CommandText = sSQLClubs;
                daAdapter.Fill(dsCliente1, "t_vehiculo_clubs");
                daAdapter.SelectCommand.CommandText = sSQLMarca;
                daAdapter.Fill(dsVehiculoEspecificacion1, "marca");
                daAdapter.SelectCommand.CommandText = sSQLModelo;
                daAdapter.Fill(dsVehiculoEspecificacion1, "modelo");
                daAdapter.SelectCommand.CommandText = sSQLTransmision;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");
                daAdapter.SelectCommand.CommandText = sSQLTrenManejo;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");
                daAdapter.SelectCommand.CommandText = sSQLFrenos;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculofrenos");
                daAdapter.SelectCommand.CommandText = sSQLSuspencionD;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");
                daAdapter.SelectCommand.CommandText = sSQLSuspencionT;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");
                daAdapter.SelectCommand.CommandText = sSQLDireccion;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");
                daAdapter.SelectCommand.CommandText = sSQLInyeccion;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");
                daAdapter.SelectCommand.CommandText = sSQLEspecificacion;
                daAdapter.Fill(dsVehiculoEspecificacion1, "especificacion");
            }
            catch (PgSqlException PGErr)
            {
                // Only database errors are caught and shown; rows filled before the failing query
                // stay in the datasets.
                MessageBox.Show(PGErr.Message);
            }
        }

        /// <summary>
        /// Busca vehiculos cuyo codigo de cliente empiece por la cuenta indicada
        /// </summary>
        /// <param name="sCuenta"></param>
        private void BuscarPorCuenta(string sCuenta)
        {
            string sSQLCliente = "";
            string sSQLVehiculo = "";
            string sSQLClubs = "";
            string sSQLEspecificacion = "";
            string sSQLMarca = "";
            string sSQLModelo = "";
            string sSQLTransmision = "";
            string sSQLTrenManejo = "";
            string sSQLFrenos = "";
            string sSQLSuspencionD = "";
            string sSQLSuspencionT = "";
            string sSQLDireccion = "";
            string sSQLInyeccion = "";

            // The named parameter :cuenta appears in every query below, so it is added once and
            // the same value serves each fill.
            string sWhere = " WHERE clienteid LIKE :cuenta ";

            sSQLCliente = BusquedaCliente_Vehiculo.Cliente() + sWhere;
            sSQLVehiculo = BusquedaCliente_Vehiculo.Vehiculo() + " WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + ");";
            sSQLEspecificacion = BusquedaCliente_Vehiculo.Especificacion() + " WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + "));";

            // Specification rows come from a join through vehiculo and cliente, filtered with the
            // same :cuenta parameter, and carry a full_desc for each vehicle.
            sSQLEspecificacion = @"select esp.*,
                                           taller.tools_sp_especificacion_vehiculo ( veh.vehiculoid ) as full_desc
                                    from taller.especificacion esp join
                                         taller.vehiculo veh on esp.especificacionid = veh.especificacionid join
	                                     taller.cliente cli on veh.clienteid = cli.clienteid where cli.clienteid like :cuenta ";

            sSQLModelo = BusquedaCliente_Vehiculo.Modelo() + " WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + " )));";
            sSQLMarca = BusquedaCliente_Vehiculo.Marca() + " WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + " ))));";
            sSQLClubs = BusquedaCliente_Vehiculo.Vehiculo_Club() + " WHERE vehiculoid in (SELECT vehiculoid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + "));";
            sSQLTransmision = "SELECT * FROM taller.vehiculotransmision WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + ")));";
            sSQLTrenManejo = "SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + ")));";
            sSQLFrenos = BusquedaCliente_Vehiculo.Frenos() + " WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + ")));";
            sSQLSuspencionD = "SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + ")));";
            sSQLSuspencionT = "SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + ")));";
            sSQLDireccion = "SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + ")));";
            sSQLInyeccion = BusquedaCliente_Vehiculo.Inyeccion() + " WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (SELECT clienteid FROM taller.cliente " + sWhere + ")));";

            PgSqlDataAdapter daAdapter = new PgSqlDataAdapter(sSQLCliente, pscConnection);
            // The value is the account plus a percent sign, so AB matches every clienteid that
            // starts with AB, and an empty account gives a pattern that matches every customer.
            // The parameter stays on SelectCommand while only CommandText changes below.
            daAdapter.SelectCommand.Parameters.Add("cuenta", PgSqlType.VarChar).Value = sCuenta + "%";
            daAdapter.Fill(dsCliente1, "cliente");
            daAdapter.SelectCommand.CommandText = sSQLVehiculo;
            daAdapter.Fill(dsCliente1, "vehiculo");
            daAdapter.SelectCommand.CommandText = sSQLClubs;
            daAdapter.Fill(dsCliente1, "t_vehiculo_clubs");
            daAdapter.SelectCommand.CommandText = sSQLMarca;
            daAdapter.Fill(dsVehiculoEspecificacion1, "marca");
            daAdapter.SelectCommand.CommandText = sSQLModelo;
            daAdapter.Fill(dsVehiculoEspecificacion1, "modelo");
            daAdapter.SelectCommand.CommandText = sSQLTransmision;
            daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");
            daAdapter.SelectCommand.CommandText = sSQLTrenManejo;
            daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");
            daAdapter.SelectCommand.CommandText = sSQLFrenos;
            daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculofrenos");
            daAdapter.SelectCommand.CommandText = sSQLSuspencionD;
            daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");
            daAdapter.SelectCommand.CommandText = sSQLSuspencionT;
            daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");
            daAdapter.SelectCommand.CommandText = sSQLDireccion;
            daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");
            daAdapter.SelectCommand.CommandText = sSQLInyeccion;
            daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");
            daAdapter.SelectCommand.CommandText = sSQLEspecificacion;
            daAdapter.Fill(dsVehiculoEspecificacion1, "especificacion");
        
        
        }

        /// <summary>
        /// Builds a WHERE clause with one telefono LIKE '%word%' group per space-separated word,
        /// joined by OR; 555 1234 matches any number containing either part. It filters the
        /// taller.clientetelefonos part of the phone search.
        /// </summary>
        public string TelefonoWhere(string sNombre)
        {
            char[] delimitador = { ' ' };
            string[] Nombres = sNombre.Split(delimitador);

            StringBuilder sb = new StringBuilder();

            int iCursor = 0;

            sb.Append(" WHERE ");

            foreach (string item in Nombres)
            {
                iCursor++;
                sb.Append("(");
                sb.Append(" telefono LIKE '%");
                sb.Append(item.Replace("'", "''"));
                sb.Append("%' ");
                sb.Append(")");
                if (iCursor < Nombres.Length)
                {
                    sb.Append(" OR ");
                }
            }
            return sb.ToString();
        }
        
        private void BuscarPorTelefono()
        {
            string sSQLCliente = "";
            string sSQLVehiculo = "";
            string sSQLClubs = "";
            string sSQLEspecificacion = "";
            string sSQLMarca = "";
            string sSQLModelo = "";
            string sSQLTransmision = "";
            string sSQLTrenManejo = "";
            string sSQLFrenos = "";
            string sSQLSuspencionD = "";
            string sSQLSuspencionT = "";
            string sSQLDireccion = "";
            string sSQLInyeccion = "";

            if (txtCliente.Text.Trim() != "")
            {
                // Customer ids are the union of phone matches in taller.clientetelefonos and
                // contact matches in taller.contacto by telefono or celular, so a number stored on
                // a contact also finds that contact's customer.
                string sWhere = "WHERE clienteid in (SELECT clienteid FROM taller.clientetelefonos " + TelefonoWhere(txtCliente.Text.Trim()) + 
                                               " union SELECT clienteid FROM taller.contacto " + TelefonoWhere1(txtCliente.Text.Trim()) + 
                                               " union SELECT clienteid FROM taller.contacto " + TelefonoWhere2(txtCliente.Text.Trim()) + ") ";
                // sQuery repeats the match as a select over taller.cliente, so the vehicle and
                // lookup queries can nest it.
                string sQuery = "SELECT clienteid FROM taller.cliente " + sWhere;
                
                sSQLCliente =  BusquedaCliente_Vehiculo.Cliente() + sWhere;


                sSQLVehiculo = BusquedaCliente_Vehiculo.Vehiculo() + " WHERE clienteid in (" + sQuery + ");";
                sSQLEspecificacion = BusquedaCliente_Vehiculo.Especificacion() + " WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in ( " + sQuery + " ));";

                sSQLEspecificacion = @"select esp.*,
                                           taller.tools_sp_especificacion_vehiculo ( veh.vehiculoid ) as full_desc
                                    from taller.especificacion esp join
                                         taller.vehiculo veh on esp.especificacionid = veh.especificacionid where veh.clienteid in (" + sQuery + ") ";

                sSQLModelo = BusquedaCliente_Vehiculo.Modelo() + " WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLMarca = BusquedaCliente_Vehiculo.Marca() + " WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + "))))";
                sSQLClubs = BusquedaCliente_Vehiculo.Vehiculo_Club() + " WHERE vehiculoid in (SELECT vehiculoid FROM taller.vehiculo WHERE clienteid in (" + sQuery + "));";
                sSQLTransmision = "SELECT * FROM taller.vehiculotransmision WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLTrenManejo = "SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLFrenos = BusquedaCliente_Vehiculo.Frenos() + " WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLSuspencionD = "SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLSuspencionT = "SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLDireccion = "SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
                sSQLInyeccion = BusquedaCliente_Vehiculo.Inyeccion() + " WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE clienteid in (" + sQuery + ")));";
            }
            PgSqlDataAdapter daAdapter = new PgSqlDataAdapter(sSQLCliente, pscConnection);
            // The customer query runs first. When it finds nothing, the other tables are left
            // alone and cliente stays empty, which BuscarPorNombre checks before trying names.
            daAdapter.Fill(dsCliente1, "cliente");
            if (dsCliente1.cliente.Rows.Count > 0)
            {
                daAdapter.SelectCommand.CommandText = sSQLVehiculo;
                daAdapter.Fill(dsCliente1, "vehiculo");
                daAdapter.SelectCommand.CommandText = sSQLClubs;
                daAdapter.Fill(dsCliente1, "t_vehiculo_clubs");
                daAdapter.SelectCommand.CommandText = sSQLMarca;
                daAdapter.Fill(dsVehiculoEspecificacion1, "marca");
                daAdapter.SelectCommand.CommandText = sSQLModelo;
                daAdapter.Fill(dsVehiculoEspecificacion1, "modelo");
                daAdapter.SelectCommand.CommandText = sSQLTransmision;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");
                daAdapter.SelectCommand.CommandText = sSQLTrenManejo;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");
                daAdapter.SelectCommand.CommandText = sSQLFrenos;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculofrenos");
                daAdapter.SelectCommand.CommandText = sSQLSuspencionD;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");
                daAdapter.SelectCommand.CommandText = sSQLSuspencionT;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");
                daAdapter.SelectCommand.CommandText = sSQLDireccion;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");
                daAdapter.SelectCommand.CommandText = sSQLInyeccion;
                daAdapter.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");
                daAdapter.SelectCommand.CommandText = sSQLEspecificacion;
                daAdapter.Fill(dsVehiculoEspecificacion1, "especificacion");
            }
        }

        /// <summary>
        /// Same shape as TelefonoWhere, but it tests the contact's celular column.
        /// </summary>
        private string TelefonoWhere2(string sNombre)
        {
            char[] delimitador = { ' ' };
            string[] Nombres = sNombre.Split(delimitador);

            StringBuilder sb = new StringBuilder();

            int iCursor = 0;

            sb.Append(" WHERE ");

            foreach (string item in Nombres)
            {
                iCursor++;
                sb.Append("(");
                sb.Append(" celular LIKE '%");
                sb.Append(item.Replace("'", "''"));
                sb.Append("%' ");
                sb.Append(")");
                if (iCursor < Nombres.Length)
                {
                    sb.Append(" OR ");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Produces the same text as TelefonoWhere on the telefono column; here it filters
        /// taller.contacto in the union.
        /// </summary>
        private string TelefonoWhere1(string sNombre)
        {
            char[] delimitador = { ' ' };
            string[] Nombres = sNombre.Split(delimitador);

            StringBuilder sb = new StringBuilder();

            int iCursor = 0;

            sb.Append(" WHERE ");

            foreach (string item in Nombres)
            {
                iCursor++;
                sb.Append("(");
                sb.Append(" telefono LIKE '%");
                sb.Append(item.Replace("'", "''"));
                sb.Append("%' ");
                sb.Append(")");
                if (iCursor < Nombres.Length)
                {
                    sb.Append(" OR ");
                }
            }
            return sb.ToString();
        }

        private void grdCliente_AfterRowActivate(object sender, EventArgs e)
        {
            // sCliente follows the active row, so it changes whenever the user moves through the
            // grid, not only after a search. The hidden ultraGrid1 shares this handler and may
            // activate its row before grdCliente has one.
            if (grdCliente.ActiveRow == null)
            {
                return;
            }
            // This is read before the band check, so a vehicle row sets sCliente from its own
            // clienteid column.
            sCliente = Convert.ToString(grdCliente.ActiveRow.Cells["clienteid"].Value);
            try
            {
                if (grdCliente.ActiveRow != null)
                {
                    // Band 0 holds customers and band 4 holds vehicles, matching the order in
                    // which the designer added the bands to grdCliente.
                    if (grdCliente.ActiveRow.Band.Index == 0)
                    {
                        // Child band 3 of a customer row is clientevehiculo, the fourth relation
                        // column in the cliente band. A customer with vehicles 12 and 30 listed in
                        // that order gets iCodigoVehiculo 12.
                        if (grdCliente.ActiveRow.ChildBands[3].Rows.Count > 0)
                        {
                            iCodigoVehiculo = Convert.ToInt32(grdCliente.ActiveRow.ChildBands[3].Rows[0].Cells["vehiculoid"].Value);
                            sPlaca = grdCliente.ActiveRow.ChildBands[3].Rows[0].Cells["placa"].Value.ToString();
                        }
                        else
                        {
                            iCodigoVehiculo = 0;
                            sPlaca = "";
                        }
                    }
                    else if (grdCliente.ActiveRow.Band.Index == 4)
                    {
                        // A vehicle row supplies its own id and plate.
                        iCodigoVehiculo = Convert.ToInt32(grdCliente.ActiveRow.Cells["vehiculoid"].Value);
                        sPlaca = grdCliente.ActiveRow.Cells["placa"].Value.ToString();
                    }
                    else
                    {
                        // Rows of the hidden bands, such as contacts or addresses, select no
                        // vehicle.
                        iCodigoVehiculo = 0;
                        sPlaca = "";
                    }
                }
            }
            catch (Exception)
            {
                // Any failure reading the cells, such as a DBNull vehiculoid, clears the vehicle
                // choice, while sCliente keeps the value already read.
                iCodigoVehiculo = 0;
                sPlaca = "";
            }
        }

        private void txCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and F4 run the same search as the button; the key still goes to
            // ClienteEditKeyDown afterward.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.F4)
            {
                cmdBuscarCliente_Click(sender, EventArgs.Empty);
            }

            OnVehiculoEditKeyDown(sender, e);
        }

        private void grdCliente_KeyDown(object sender, KeyEventArgs e)
        {

            // Grid keys are only forwarded; the control handles none of them itself.
            OnGridKeyDown(sender, e);
        }

        #region ComandosDebuscarYdropudown

        private void grdCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }
        private void LoadClubs()
        {
            // Reads every club, not only those of the vehicles found, so the clubs drop-down can
            // show any club id.
            PgSqlDataAdapter daAdapter = new PgSqlDataAdapter("SELECT * FROM taller.club;", pscConnection);
            daAdapter.Fill(dsClubs1, "club");
        }
        #endregion
    }
    #endregion
}
