/*
 * Builds an inspection sheet for one client vehicle: it loads the areas, services, symptoms and
 * inspections that apply to the vehicle's specification into dsHojaInspeccion1, and shows each
 * area in tAreas with checkable service and symptom leaves. The choices live in three grids bound
 * to dsInspeccion1, and the tree and grids keep each other in step: checking a leaf adds a grid
 * row, a grid pick checks its leaf and adds its linked inspections, and a delete in the grid
 * unchecks the leaf. Every constructor first makes the client and vehicle datasets available, then
 * calls LoadData and then LoadTree. That order is required because LoadData reads vehicle row 0
 * and specification row 0, and LoadTree reads the tables LoadData fills. Saving runs in one
 * transaction on the shared connection: it can create a work order, then saves the sheet header
 * and the inspection, service and symptom lists, and in dialog mode records the appointment link.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Galnelin.Bodega;
using Galnelin.Core;
using Galnelin.Core.Taller;
using Galnelin.WorkShop.Reportes;
using Galnelin.Reportes;
using Galnelin.WorkShop.COrdenTrabajo;
using Galnelin.WorkShop.ExploradorInternet;
using System.Configuration;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;

namespace Galnelin.WorkShop
{
    public class frmHojaInspeccion : Form
    {
        private Galnelin.WorkShop.DataSets.dsInspeccion dsInspeccion1;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTree.UltraTree tAreas;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdInspecciones;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSintoma;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdServicios;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtObservaciones;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOT;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdNuevo;
        private System.Windows.Forms.ImageList ilImages;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPlaca;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddSintomas;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddServicios;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddInspecciones;
        /// <summary>
        /// Counter behind SKey, which gives every "Servicios" group node a unique key. It is never
        /// reset, so after cmdNuevo rebuilds the tree the numbering continues. With three areas,
        /// for example, the first build uses seKey_1 to seKey_3 and the rebuild uses seKey_4 to
        /// seKey_6.
        /// </summary>
        private int sKey;
        /// <summary>
        /// Counter behind SiKey for the "Sintomas" group nodes. It grows the same way as sKey and
        /// is also never reset.
        /// </summary>
        private int siKey;
        private int iVehiculoid;
        /// <summary>
        /// Set only by the two appointment constructors. When true, saving creates a work order if
        /// txtOT holds 0, writes the appointment rows, and ends by setting DialogResult instead of
        /// calling Close.
        /// </summary>
        private bool bEsDialogBox;
        private int iContactoId;
        private DateTime fFechaCita;
        private string sSucursal;
        private string sCodigoVendedor;
        private string sTelefono;
        private int iColaTrabajoID;
        /// <summary>
        /// Quantity for the next service row added from the tree. tAreas_AfterCheck resets it to 1
        /// on every check event and replaces it only when the quantity dialog returns OK.
        /// </summary>
        private int iCantidadServicio;
        /// <summary>
        /// Public result of a save. It keeps its default 0 until a commit succeeds, then holds the
        /// newest hojainspeccionid stored for the work order.
        /// </summary>
        public int hoja_inspeccion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private GroupBox groupBox1;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private System.Windows.Forms.LinkLabel lblLinkVerhhistorial;
        private string sClienteid = "";
        /// <summary>
        /// Set only by the constructor that takes a connection string. Dispose gives the opened
        /// connection back to this pool.
        /// </summary>
        private ConnectionPool cpPool = null;
        private PgSqlConnection pscConnection;
        /// <summary>
        /// True only when this form opened its own pooled connection. Dispose checks it so that a
        /// connection passed in by the caller is not closed here.
        /// </summary>
        private bool usaPool = false;

        /// <summary>
        /// Service quantities in the same order as the service ids given to the service mapper, so
        /// index i of one list belongs with index i of the other. CrearServicioMapper rebuilds it
        /// and cmdGuardar_Click passes it to the service saver.
        /// </summary>
        private ArrayList ArregloCantidades = new ArrayList();
        /// <summary>
        /// Appointment id. In dialog mode a value of 0 makes the save create a new appointment, and
        /// any other value links the sheet to that appointment. The work-order constructors leave
        /// it at 0.
        /// </summary>
        private int iCitaID;
        /// <summary>
        /// Uses a connection owned by the caller, which Dispose leaves open, and datasets the
        /// caller has already filled, so no client query runs here. The work order and the vehicle
        /// must each have a row 0; the client name is shown only if a client row exists.
        /// </summary>
        public frmHojaInspeccion(PgSqlConnection pConnection, Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo, Galnelin.WorkShop.DataSets.dsCliente dsCliente1, Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculo1)
        {
            this.InitializeComponent();
            this.pscConnection = pConnection;
            this.usaPool = false;
            // DataRowCollection throws IndexOutOfRangeException when the table is empty, so a
            // caller must pass at least one work-order row and one vehicle row.
            txtOT.Text = dsOrdenTrabajo.ordentrabajo.Rows[0]["ordentrabajoid"].ToString();
            txtPlaca.Text = dsCliente1.vehiculo.Rows[0]["placa"].ToString();
            if (dsCliente1.cliente.Rows.Count > 0)
            {
                txtCliente.Text = dsCliente1.cliente.Rows[0]["nombre"].ToString();
            }
            // Replaces the dataset instances made by InitializeComponent with the caller's own.
            // This must happen before LoadData, which reads the vehicle and specification rows
            // from these fields.
            this.dsCliente1 = dsCliente1;
            this.dsVehiculoEspecificacion1 = dsVehiculo1;
            this.LoadData();
            this.LoadTree();
        }
        
        /// <summary>
        /// Same as the connection constructor, except that the form opens its own connection from
        /// the pool and gives it back in Dispose.
        /// </summary>
        public frmHojaInspeccion(string sConnection, Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo, Galnelin.WorkShop.DataSets.dsCliente dsCliente1, Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculo1)
        {
            this.InitializeComponent();
            // The pooled connection opened here stays open for the whole life of the form and is
            // closed only in Dispose.
            this.cpPool = ConnectionPool.InstanceOf(sConnection);
            this.pscConnection = cpPool.Open();
            this.usaPool = true;
            txtOT.Text = dsOrdenTrabajo.ordentrabajo.Rows[0]["ordentrabajoid"].ToString();
            txtPlaca.Text = dsCliente1.vehiculo.Rows[0]["placa"].ToString();
            if (dsCliente1.cliente.Rows.Count > 0)
            {
                txtCliente.Text = dsCliente1.cliente.Rows[0]["nombre"].ToString();
            }
            this.dsCliente1 = dsCliente1;
            this.dsVehiculoEspecificacion1 = dsVehiculo1;
            this.LoadData();
            this.LoadTree();
        }
        /// <summary>
        /// Appointment constructor for an existing or new work order. It keeps the appointment data
        /// for cmdGuardar_Click and loads the client and vehicle itself through LoadDataCliente
        /// before LoadData and LoadTree.
        /// </summary>
        public frmHojaInspeccion(PgSqlConnection sConnection, string pClienteid, string pNombrecliente, int pVehiculoid, string pPlaca,bool pbIsDialogBox,int pContactoid,DateTime FechaCita,string pSucursal,string pCodigoVendedor, string pTelefono, int pColaTrabajoid, int pOrdenTrabajoID, int pCitaID)
        {
            this.InitializeComponent();
            this.pscConnection = sConnection;
            this.sClienteid = pClienteid;
            this.iVehiculoid = pVehiculoid;
            this.bEsDialogBox = pbIsDialogBox;
            this.iContactoId = pContactoid;
            this.fFechaCita = FechaCita;
            this.sSucursal = pSucursal;
            this.sCodigoVendedor = pCodigoVendedor;
            this.sTelefono = pTelefono;
            this.iCitaID = pCitaID;
            this.iColaTrabajoID = pColaTrabajoid;
            // The designer gives Guardar DialogResult.OK, which would close a modal form on any
            // click. Setting None leaves closing to cmdGuardar_Click, which sets OK only after a
            // successful commit.
            this.cmdGuardar.DialogResult = DialogResult.None;
            // "0" marks that there is no work order yet, which cmdGuardar_Click tests. Setting
            // Value below then shows pOrdenTrabajoID, and that can be 0 as well.
            this.txtOT.Text = "0";
            this.txtPlaca.Text = pPlaca;
            this.txtOT.Value = pOrdenTrabajoID;
            this.txtCliente.Text = pNombrecliente;
            this.LoadDataCliente(pClienteid, pVehiculoid);
            this.LoadData();
            this.LoadTree();
        }

        /// <summary>
        /// Appointment constructor without a work order. txtOT stays "0", so a save in dialog mode
        /// first creates a work order, and iCitaID chooses between a new appointment and a link to
        /// an existing one.
        /// </summary>
        public frmHojaInspeccion(PgSqlConnection sConnection, int citaid, string pClienteid, string pNombrecliente, int pVehiculoid, string pPlaca, bool pbIsDialogBox, int pContactoid, DateTime FechaCita, string pSucursal, string pCodigoVendedor, string pTelefono, int pColaTrabajoid)
        {
            this.InitializeComponent();
            this.pscConnection = sConnection;
            this.sClienteid = pClienteid;
            this.iVehiculoid = pVehiculoid;
            this.bEsDialogBox = pbIsDialogBox;
            this.iContactoId = pContactoid;
            this.fFechaCita = FechaCita;
            this.sSucursal = pSucursal;
            this.sCodigoVendedor = pCodigoVendedor;
            this.sTelefono = pTelefono;
            this.iColaTrabajoID = pColaTrabajoid;
            this.cmdGuardar.DialogResult = DialogResult.None;
            this.txtOT.Text = "0";
            this.txtPlaca.Text = pPlaca;
            this.iCitaID = citaid;
            this.txtCliente.Text = pNombrecliente;
            this.LoadDataCliente(pClienteid, pVehiculoid);
            this.LoadData();
            this.LoadTree();
        }

        

        /// <summary>
        /// The pooled connection is closed whether disposing is true or not, and pscConnection is
        /// set to null afterwards. A caller's connection is never touched here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (usaPool)
            {
                //Cerrando conexion del Pool
                cpPool.Close(this.pscConnection);
                pscConnection = null;
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gives rows added through the grid's own add-new row the placeholder sheet id -1. Saving
        /// copies only the inspection, service and symptom ids out of these rows, never this
        /// column.
        /// </summary>
        private void grdInspecciones_AfterRowInsert(object sender, RowEventArgs e)
        {
            grdInspecciones.ActiveRow.Cells["hojainspeccionid"].Value = -1;
        }

        private void grdServicios_AfterRowInsert(object sender, RowEventArgs e)
        {
            grdServicios.ActiveRow.Cells["hojainspeccionid"].Value = -1;
        }

        private void grdSintoma_AfterRowInsert(object sender, RowEventArgs e)
        {
            grdSintoma.ActiveRow.Cells["hojainspeccionid"].Value = -1;
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintoma", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomat_sintoma_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(542);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(542);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(542);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(18);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(18);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-49);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_hojainspeccion_sintoma", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid", -1, "ddSintomas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(122);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(122);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-168);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("servicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviciot_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(526);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(526);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion9 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(526);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion7 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(18);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion8 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(18);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion9 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-64);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_hojainspeccion_servicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid", -1, "ddServicios");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidades");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion10 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion10 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(122);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion11 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(122);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion12 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-168);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_sintoma_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspecciont_inspeccion_tareainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_sintoma_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("inspecciont_inspeccion_tareainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tareainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_h");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("posicion_v");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion13 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(506);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion14 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(506);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion15 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(533);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion16 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(546);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion17 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(546);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion13 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion14 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion15 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion16 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(14);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion17 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-76);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_hojainspeccion_inspeccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid", -1, "ddInspecciones");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion18 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion19 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion20 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion18 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(201);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion19 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(201);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion20 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-247);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHojaInspeccion));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtObservaciones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ddSintomas = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.grdSintoma = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsInspeccion1 = new Galnelin.WorkShop.DataSets.dsInspeccion();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ddServicios = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.grdServicios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ddInspecciones = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.grdInspecciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblLinkVerhhistorial = new System.Windows.Forms.LinkLabel();
            this.txtPlaca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtOT = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tAreas = new Infragistics.Win.UltraWinTree.UltraTree();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddSintomas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSintoma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInspeccion1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdServicios)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddInspecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOT)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tAreas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(912, 686);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Hoja de Inspeccion";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.txtObservaciones);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(336, 532);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(573, 103);
            this.groupBox5.TabIndex = 6;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.AcceptsReturn = true;
            this.txtObservaciones.AcceptsTab = true;
            this.txtObservaciones.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtObservaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservaciones.Location = new System.Drawing.Point(3, 17);
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(567, 83);
            this.txtObservaciones.TabIndex = 5;
            this.txtObservaciones.KeyDown += new KeyEventHandler(this.txtObservaciones_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.ddSintomas);
            this.groupBox4.Controls.Add(this.grdSintoma);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(336, 388);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(573, 144);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Sintomas";
            this.groupBox4.Enter += new EventHandler(this.groupBox4_Enter);
            // 
            // ddSintomas
            // 
            this.ddSintomas.DataMember = "sintoma";
            this.ddSintomas.DataSource = this.dsHojaInspeccion1;
            this.ddSintomas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 87;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 116;
            ultraGridColumn6.Header.Caption = "Descripcion";
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 134;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Width = 134;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Width = 72;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn11});
            this.ddSintomas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ddSintomas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ddSintomas.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.ddSintomas.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.ddSintomas.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            rowScrollRegion1.ScrollPosition = 0;
            rowScrollRegion2.ScrollPosition = 0;
            rowScrollRegion3.ScrollPosition = 0;
            this.ddSintomas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.ddSintomas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.ddSintomas.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.ddSintomas.DisplayMember = "descripcion";
            this.ddSintomas.DropDownWidth = 544;
            this.ddSintomas.Location = new System.Drawing.Point(24, 76);
            this.ddSintomas.Name = "ddSintomas";
            this.ddSintomas.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddSintomas.Size = new System.Drawing.Size(544, 35);
            this.ddSintomas.TabIndex = 8;
            this.ddSintomas.ValueMember = "sintomaid";
            this.ddSintomas.Visible = false;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsHojaInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdSintoma
            // 
            this.grdSintoma.DataMember = "t_hojainspeccion_sintoma";
            this.grdSintoma.DataSource = this.dsInspeccion1;
            this.grdSintoma.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdSintoma.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 203;
            ultraGridColumn13.Header.Caption = "Sintoma";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(121, 0);
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 128;
            ultraGridColumn14.Header.Caption = "Descripcion";
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Width = 198;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdSintoma.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdSintoma.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.grdSintoma.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.grdSintoma.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            this.grdSintoma.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdSintoma.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdSintoma.DisplayLayout.Override.CellPadding = 0;
            this.grdSintoma.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdSintoma.DisplayLayout.Override.NullText = "";
            rowScrollRegion4.ScrollPosition = 0;
            rowScrollRegion5.ScrollPosition = 0;
            rowScrollRegion6.ScrollPosition = 0;
            this.grdSintoma.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.grdSintoma.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
            this.grdSintoma.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
            this.grdSintoma.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdSintoma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSintoma.Location = new System.Drawing.Point(3, 17);
            this.grdSintoma.Name = "grdSintoma";
            this.grdSintoma.Size = new System.Drawing.Size(567, 124);
            this.grdSintoma.TabIndex = 0;
            this.grdSintoma.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdSintoma_Error);
            this.grdSintoma.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdSintoma_AfterCellUpdate);
            this.grdSintoma.Enter += new EventHandler(this.grdSintoma_Enter);
            this.grdSintoma.KeyDown += new KeyEventHandler(this.grdSintoma_KeyDown);
            this.grdSintoma.Leave += new EventHandler(this.grdSintoma_Leave);
            this.grdSintoma.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdSintoma_AfterRowInsert);
            // 
            // dsInspeccion1
            // 
            this.dsInspeccion1.DataSetName = "dsInspeccion";
            this.dsInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsInspeccion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ddServicios);
            this.groupBox3.Controls.Add(this.grdServicios);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(336, 244);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(573, 144);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Servicios";
            // 
            // ddServicios
            // 
            this.ddServicios.DataMember = "servicio";
            this.ddServicios.DataSource = this.dsHojaInspeccion1;
            this.ddServicios.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 82;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 113;
            ultraGridColumn17.Header.Caption = "Descripcion";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Width = 131;
            ultraGridColumn18.Header.Caption = "Comentario";
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Width = 131;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 70;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22});
            this.ddServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ddServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
            this.ddServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
            this.ddServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion9);
            rowScrollRegion7.ScrollPosition = 0;
            rowScrollRegion8.ScrollPosition = 0;
            rowScrollRegion9.ScrollPosition = 0;
            this.ddServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion7);
            this.ddServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion8);
            this.ddServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion9);
            this.ddServicios.DisplayMember = "descripcion";
            this.ddServicios.DropDownWidth = 528;
            this.ddServicios.Location = new System.Drawing.Point(12, 76);
            this.ddServicios.Name = "ddServicios";
            this.ddServicios.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddServicios.Size = new System.Drawing.Size(528, 20);
            this.ddServicios.TabIndex = 7;
            this.ddServicios.ValueMember = "servicioid";
            this.ddServicios.Visible = false;
            // 
            // grdServicios
            // 
            this.grdServicios.DataMember = "t_hojainspeccion_servicio";
            this.grdServicios.DataSource = this.dsInspeccion1;
            this.grdServicios.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdServicios.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 227;
            ultraGridColumn24.Header.Caption = "Servicio";
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 141;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn25.CellAppearance = appearance1;
            ultraGridColumn25.Format = "#,##0";
            ultraGridColumn25.Header.Caption = "Cantidad";
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Width = 161;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion10);
            this.grdServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
            this.grdServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
            this.grdServicios.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdServicios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdServicios.DisplayLayout.Override.CellPadding = 0;
            this.grdServicios.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdServicios.DisplayLayout.Override.NullText = "";
            rowScrollRegion10.ScrollPosition = 0;
            rowScrollRegion11.ScrollPosition = 0;
            rowScrollRegion12.ScrollPosition = 0;
            this.grdServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion10);
            this.grdServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion11);
            this.grdServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion12);
            this.grdServicios.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdServicios.Location = new System.Drawing.Point(3, 17);
            this.grdServicios.Name = "grdServicios";
            this.grdServicios.Size = new System.Drawing.Size(567, 124);
            this.grdServicios.TabIndex = 0;
            this.grdServicios.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdServicios_Error);
            this.grdServicios.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdServicios_AfterCellUpdate);
            this.grdServicios.Enter += new EventHandler(this.grdServicios_Enter);
            this.grdServicios.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdServicios_BeforeRowsDeleted);
            this.grdServicios.KeyDown += new KeyEventHandler(this.grdServicios_KeyDown);
            this.grdServicios.Leave += new EventHandler(this.grdServicios_Leave);
            this.grdServicios.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdServicios_AfterRowInsert);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(336, 17);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(573, 227);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Inspecciones";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ddInspecciones);
            this.panel3.Controls.Add(this.grdInspecciones);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(567, 203);
            this.panel3.TabIndex = 2;
            // 
            // ddInspecciones
            // 
            this.ddInspecciones.DataMember = "inspeccion";
            this.ddInspecciones.DataSource = this.dsHojaInspeccion1;
            this.ddInspecciones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn26.Header.VisiblePosition = 0;
            ultraGridColumn26.Width = 121;
            ultraGridColumn27.Header.VisiblePosition = 1;
            ultraGridColumn27.Width = 152;
            ultraGridColumn28.Header.VisiblePosition = 2;
            ultraGridColumn28.Width = 152;
            ultraGridColumn29.Header.VisiblePosition = 3;
            ultraGridColumn29.Width = 104;
            ultraGridColumn30.Header.VisiblePosition = 4;
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn32.Header.VisiblePosition = 6;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32});
            ultraGridColumn33.Header.VisiblePosition = 0;
            ultraGridColumn34.Header.VisiblePosition = 1;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn33,
            ultraGridColumn34});
            ultraGridColumn35.Header.VisiblePosition = 0;
            ultraGridColumn36.Header.VisiblePosition = 1;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36});
            ultraGridColumn37.Header.VisiblePosition = 0;
            ultraGridColumn38.Header.VisiblePosition = 1;
            ultraGridColumn39.Header.VisiblePosition = 2;
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ddInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ddInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion13);
            this.ddInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion14);
            this.ddInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion15);
            this.ddInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion16);
            this.ddInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion17);
            rowScrollRegion13.ScrollPosition = 0;
            rowScrollRegion14.ScrollPosition = 0;
            rowScrollRegion15.ScrollPosition = 0;
            rowScrollRegion16.ScrollPosition = 0;
            rowScrollRegion17.ScrollPosition = 0;
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion13);
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion14);
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion15);
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion16);
            this.ddInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion17);
            this.ddInspecciones.DisplayMember = "descripcion";
            this.ddInspecciones.DropDownWidth = 548;
            this.ddInspecciones.Location = new System.Drawing.Point(16, 64);
            this.ddInspecciones.Name = "ddInspecciones";
            this.ddInspecciones.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddInspecciones.Size = new System.Drawing.Size(508, 42);
            this.ddInspecciones.TabIndex = 6;
            this.ddInspecciones.ValueMember = "inspeccionid";
            this.ddInspecciones.Visible = false;
            // 
            // grdInspecciones
            // 
            this.grdInspecciones.DataMember = "t_hojainspeccion_inspeccion";
            this.grdInspecciones.DataSource = this.dsInspeccion1;
            this.grdInspecciones.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdInspecciones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn41.Header.VisiblePosition = 0;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.Width = 297;
            ultraGridColumn42.Header.Caption = "Inspeccion a Realizar";
            ultraGridColumn42.Header.VisiblePosition = 1;
            ultraGridColumn42.Width = 232;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn41,
            ultraGridColumn42});
            ultraGridBand11.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion18);
            this.grdInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion19);
            this.grdInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion20);
            this.grdInspecciones.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdInspecciones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdInspecciones.DisplayLayout.Override.CellPadding = 0;
            this.grdInspecciones.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdInspecciones.DisplayLayout.Override.NullText = "";
            rowScrollRegion18.ScrollPosition = 0;
            rowScrollRegion19.ScrollPosition = 0;
            rowScrollRegion20.ScrollPosition = 0;
            this.grdInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion18);
            this.grdInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion19);
            this.grdInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion20);
            this.grdInspecciones.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdInspecciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInspecciones.Location = new System.Drawing.Point(0, 0);
            this.grdInspecciones.Name = "grdInspecciones";
            this.grdInspecciones.Size = new System.Drawing.Size(567, 203);
            this.grdInspecciones.TabIndex = 0;
            this.grdInspecciones.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.grdInspecciones_Error);
            this.grdInspecciones.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdInspecciones_AfterCellUpdate);
            this.grdInspecciones.Enter += new EventHandler(this.grdInspecciones_Enter);
            this.grdInspecciones.KeyDown += new KeyEventHandler(this.grdInspecciones_KeyDown);
            this.grdInspecciones.Leave += new EventHandler(this.grdInspecciones_Leave);
            this.grdInspecciones.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdInspecciones_AfterRowInsert);
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(567, 4);
            this.panel2.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblLinkVerhhistorial);
            this.panel4.Controls.Add(this.txtPlaca);
            this.panel4.Controls.Add(this.ultraLabel3);
            this.panel4.Controls.Add(this.txtCliente);
            this.panel4.Controls.Add(this.txtOT);
            this.panel4.Controls.Add(this.ultraLabel2);
            this.panel4.Controls.Add(this.ultraLabel1);
            this.panel4.Controls.Add(this.cmdGuardar);
            this.panel4.Controls.Add(this.cmdCerrar);
            this.panel4.Controls.Add(this.cmdNuevo);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(336, 635);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(573, 48);
            this.panel4.TabIndex = 4;
            // 
            // lblLinkVerhhistorial
            // 
            this.lblLinkVerhhistorial.AutoSize = true;
            this.lblLinkVerhhistorial.Location = new System.Drawing.Point(222, 7);
            this.lblLinkVerhhistorial.Name = "lblLinkVerhhistorial";
            this.lblLinkVerhhistorial.Size = new System.Drawing.Size(120, 13);
            this.lblLinkVerhhistorial.TabIndex = 19;
            this.lblLinkVerhhistorial.TabStop = true;
            this.lblLinkVerhhistorial.Text = "Ver historial de vehiculo";
            this.lblLinkVerhhistorial.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblLinkVerhhistorial_LinkClicked);
            // 
            // txtPlaca
            // 
            this.txtPlaca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtPlaca.Appearance = appearance2;
            this.txtPlaca.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtPlaca.Enabled = false;
            this.txtPlaca.Location = new System.Drawing.Point(153, 1);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(60, 22);
            this.txtPlaca.TabIndex = 16;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraLabel3.Location = new System.Drawing.Point(115, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "Placa:";
            // 
            // txtCliente
            // 
            this.txtCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtCliente.Appearance = appearance3;
            this.txtCliente.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtCliente.Enabled = false;
            this.txtCliente.Location = new System.Drawing.Point(48, 24);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(294, 22);
            this.txtCliente.TabIndex = 14;
            // 
            // txtOT
            // 
            this.txtOT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.txtOT.Appearance = appearance4;
            this.txtOT.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.txtOT.Enabled = false;
            this.txtOT.Location = new System.Drawing.Point(48, 1);
            this.txtOT.Name = "txtOT";
            this.txtOT.Size = new System.Drawing.Size(57, 22);
            this.txtOT.TabIndex = 13;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(4, 28);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Cliente:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(4, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel1.TabIndex = 11;
            this.ultraLabel1.Text = "O/T:";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = 7;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdGuardar.Appearance = appearance5;
            this.cmdGuardar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdGuardar.ImageList = this.ilImages;
            this.cmdGuardar.Location = new System.Drawing.Point(353, 3);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(89, 40);
            this.cmdGuardar.TabIndex = 0;
            this.cmdGuardar.Text = "Guardar (F9)";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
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
            this.ilImages.Images.SetKeyName(7, "");
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.Image = 5;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance6;
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(507, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(61, 40);
            this.cmdCerrar.TabIndex = 2;
            this.cmdCerrar.Text = "Cancelar (F12)";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.Image = 0;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdNuevo.Appearance = appearance7;
            this.cmdNuevo.ImageList = this.ilImages;
            this.cmdNuevo.Location = new System.Drawing.Point(448, 3);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(53, 40);
            this.cmdNuevo.TabIndex = 1;
            this.cmdNuevo.Text = "Nuevo (F8)";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tAreas);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 666);
            this.panel1.TabIndex = 0;
            // 
            // tAreas
            // 
            this.tAreas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tAreas.Location = new System.Drawing.Point(0, 0);
            this.tAreas.Name = "tAreas";
            this.tAreas.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.Show;
            this.tAreas.Size = new System.Drawing.Size(333, 666);
            this.tAreas.TabIndex = 0;
            this.tAreas.KeyDown += new KeyEventHandler(this.tAreas_KeyDown);
            this.tAreas.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.tAreas_AfterCheck);
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmHojaInspeccion
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(912, 686);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "frmHojaInspeccion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hoja de Inspección";
            this.Load += new System.EventHandler(this.frmHojaInspeccion_Load);
            this.KeyDown += new KeyEventHandler(this.frmHojaInspeccion_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtObservaciones)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddSintomas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSintoma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsInspeccion1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdServicios)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddInspecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOT)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tAreas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Fills dsCliente1 with the client and its phone, email and address rows using a VarChar
        /// id. It then loads the vehicle and club rows using an integer id, and finally the
        /// specification tables of that vehicle. The vehicle must be loaded before its
        /// especificacionid can be read, so the order of the blocks is fixed.
        /// </summary>
        public void LoadDataCliente(string sCodigo, int vCodigo)
        {
            // Removes rows from any earlier load so they are not mixed with rows for the new
            // client.
            dsCliente1.Clear();
            string strCliente = "SELECT * FROM taller.cliente WHERE clienteid = :codigo;";
            string strClienteTelefonos = "SELECT * FROM taller.clientetelefonos WHERE clienteid = :codigo;";
            string strClienteCorreo = "SELECT * FROM taller.clientecorreoelectronico WHERE clienteid = :codigo;";
            string strClienteDireccion = "SELECT * FROM taller.clientedireccion WHERE clienteid = :codigo;";
            PgSqlDataAdapter pda = new PgSqlDataAdapter(strCliente, pscConnection);
            // This one parameter serves all four client queries; only CommandText changes between
            // the Fill calls.
            pda.SelectCommand.Parameters.Add("codigo", PgSqlType.VarChar).Value = sCodigo;
            pda.Fill(dsCliente1, "cliente");
            pda.SelectCommand.CommandText = strClienteTelefonos;
            pda.Fill(dsCliente1, "clientetelefonos");
            pda.SelectCommand.CommandText = strClienteCorreo;
            pda.Fill(dsCliente1, "clientecorreoelectronico");
            pda.SelectCommand.CommandText = strClienteDireccion;
            pda.Fill(dsCliente1, "clientedireccion");

            string strVehiculo = "SELECT * FROM taller.vehiculo WHERE vehiculoid = :codigo;";
            string strVehiculoClub = "SELECT * FROM taller.t_vehiculo_club WHERE vehiculoid = :codigo;";
            pda.SelectCommand.CommandText = strVehiculo;
            // The parameter is dropped and added again as Int because vehicle ids are integers
            // while the client id is VarChar. Keeping the same name lets both vehicle queries use
            // it unchanged.
            pda.SelectCommand.Parameters.Clear();
            pda.SelectCommand.Parameters.Add("codigo", PgSqlType.Int).Value = vCodigo;
            pda.Fill(dsCliente1, "vehiculo");
            pda.SelectCommand.CommandText = strVehiculoClub;
            pda.Fill(dsCliente1, "t_vehiculo_clubs");

            // The specification dataset is cleared in the same way before it is filled again.
            dsVehiculoEspecificacion1.Clear();

            string strEspecificacion = "SELECT * FROM taller.especificacion WHERE especificacionid = :codigo";
            string strModelo = "SELECT * FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string strMarca = "SELECT * FROM taller.marca WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid = :codigo));";
            string strTransmision = "SELECT * FROM taller.vehiculotransmision WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string strFrenos = "SELECT * FROM taller.vehiculofrenos WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string strManejo = "SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string strSuspenciond = "SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion WHERE especificacionid = :codigo);";
            string strSuspensiont = "SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string strDireccion = "SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion WHERE especificacionid = :codigo);";
            string strInyeccion = "SELECT * FROM taller.vehiculoinyeccion WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion WHERE especificacionid = :codigo);";

            pda.SelectCommand.CommandText = strMarca;
            // From here on, "codigo" holds the vehicle's especificacionid for every remaining
            // query. A missing vehicle row throws at this point, before any specification table is
            // filled.
            pda.SelectCommand.Parameters["codigo"].Value = ((Galnelin.WorkShop.DataSets.dsCliente.vehiculoRow)dsCliente1.vehiculo.Rows[0])["especificacionid"];
            // Brand and model are reached through nested subqueries from especificacion to modelo
            // to marca. Each component table is likewise selected through the id column stored in
            // the specification row.
            pda.Fill(dsVehiculoEspecificacion1, "marca");

            pda.SelectCommand.CommandText = strModelo;
            pda.Fill(dsVehiculoEspecificacion1, "modelo");

           

            pda.SelectCommand.CommandText = strTransmision;
            pda.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");

            pda.SelectCommand.CommandText = strFrenos;
            pda.Fill(dsVehiculoEspecificacion1, "vehiculofrenos");

            pda.SelectCommand.CommandText = strManejo;
            pda.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");

            pda.SelectCommand.CommandText = strSuspenciond;
            pda.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");

            pda.SelectCommand.CommandText = strSuspensiont;
            pda.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");

            pda.SelectCommand.CommandText = strDireccion;
            pda.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");

            pda.SelectCommand.CommandText = strInyeccion;
            pda.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");

            // The specification row itself is loaded last. LoadData later reads its row 0 for the
            // seven component ids.
            pda.SelectCommand.CommandText = strEspecificacion;
            pda.Fill(dsVehiculoEspecificacion1, "especificacion");
        }

        /// <summary>
        /// Builds three levels of nodes. Each area node is keyed AS_id and gets two group children,
        /// "Servicios" and "Sintomas", with generated keys seKey_n and siKey_n; under these sit
        /// leaves keyed S_id and Si_id. tAreas_AfterCheck relies on the group-key prefixes and
        /// ServicioKey/SintomaKey on the leaf prefixes. The method adds to the existing nodes, so
        /// callers that rebuild the tree clear it first.
        /// </summary>
        private void LoadTree()
        {
            foreach (Galnelin.WorkShop.DataSets.dsHojaInspeccion.areaservicioRow rowAS in dsHojaInspeccion1.areaservicio.Rows)
            {
                UltraTreeNode Nodo = tAreas.Nodes.Add(CreateAreaServicioKey(rowAS.areaservicioid), rowAS.descripcion);
                // Selects the services of this area from the already filtered servicio table. For
                // area 4, for example, the filter reads "areaservicioid = '4'".
                DataRow[] sRows = dsHojaInspeccion1.servicio.Select("areaservicioid = '" + rowAS.areaservicioid.ToString() + "'");
                // The group node is added even when the area has no services, so every area always
                // shows both groups.
                UltraTreeNode Virtual = Nodo.Nodes.Add(SKey(), "Servicios");
                
                
                foreach (DataRow sRow in sRows)
                {
                    // The tooltip text combines description and comment. A DBNull comment is
                    // shown as empty text.
                    UltraTreeNode nodoServicio = Virtual.Nodes.Add(CreateServicioKey(Convert.ToInt32(sRow["servicioid"])), (string)sRow["descripcion"] + "\n" + sRow["comentario"].ToString());
                    // Only leaves get a check box, so check events come from leaves whose parent
                    // is a seKey or siKey group. Services are shown in green and symptoms in red.
                    nodoServicio.Override.NodeStyle = NodeStyle.CheckBox;
                    nodoServicio.Override.TipStyleNode = TipStyleNode.Show;
                    nodoServicio.Override.NodeAppearance.ForeColor = System.Drawing.Color.Green;

                }
                DataRow[] cRows = dsHojaInspeccion1.sintoma.Select("areaservicioid = '" + rowAS.areaservicioid.ToString() + "'");
                Virtual = Nodo.Nodes.Add(SiKey(), "Sintomas");
                foreach (DataRow cRow in cRows)
                {
                    // Symptom leaves are built the same way as service leaves, with a Si_ key and
                    // the description and comment joined by a line break.
                    UltraTreeNode nodoSintoma = Virtual.Nodes.Add(CreateSintomaKey(Convert.ToInt32(cRow["sintomaid"])), (string)cRow["descripcion"] + "\n" + cRow["comentario"].ToString());
                    nodoSintoma.Override.NodeStyle = NodeStyle.CheckBox;
                    nodoSintoma.Override.NodeStyle = NodeStyle.CheckBox;
                    nodoSintoma.Override.TipStyleNode = TipStyleNode.Show;
                    nodoSintoma.Override.NodeAppearance.ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Loads the reference data for the vehicle. It takes the inspections linked to any of the
        /// seven component ids in the specification, or linked to any general service or general
        /// symptom. It then loads the services and symptoms that are general or tied to those
        /// inspections, the inspection tasks, and the three link tables that the AfterCellUpdate
        /// handlers use to add inspections automatically.
        /// </summary>
        private void LoadData()
        {
            Galnelin.WorkShop.DataSets.dsCliente.vehiculoRow vRow = (Galnelin.WorkShop.DataSets.dsCliente.vehiculoRow) dsCliente1.vehiculo.Rows[0];
            // Requires a specification row 0, which comes either from LoadDataCliente or from the
            // dataset a caller passed in.
            Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion.especificacionRow eRow = (Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion.especificacionRow)dsVehiculoEspecificacion1.especificacion.Rows[0];
            // Shared WHERE clause for inspections. It holds all seven named parameters, so every
            // query that embeds it needs all of them bound.
            string SQLAdendum = " WHERE inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_transmision WHERE transmisionid = :transmisionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_trenmanejo WHERE trenmanejoid = :trenmanejoid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_frenos WHERE frenosid = :frenosid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_suspencion_d WHERE suspencion_did = :suspencion_did) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_suspencion_t WHERE suspencion_tid = :suspencion_tid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_direccion WHERE direccionid = :direccionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_inspeccion_inyeccion WHERE inyeccionid = :inyeccionid) OR inspeccionid in (SELECT inspeccionid FROM taller.t_servicio_inspeccion WHERE servicioid in (SELECT servicioid FROM taller.servicio WHERE general = true)) OR inspeccionid in (SELECT inspeccionid FROM taller.t_sintoma_inspeccion WHERE sintomaid in (SELECT sintomaid FROM taller.sintoma WHERE general = true)) ";
            string strArea = "SELECT * FROM taller.areaservicio;";
            string strServicio = "SELECT * FROM taller.servicio WHERE general = true OR servicioid in (SELECT servicioid FROM taller.t_servicio_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + SQLAdendum + "));";
            string strSintoma = "SELECT * FROM taller.sintoma WHERE general = true OR sintomaid in (SELECT sintomaid FROM taller.t_sintoma_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + SQLAdendum + "));";
            string strInspeccion = "SELECT * FROM taller.inspeccion " + SQLAdendum + ";";
            string strTarea = "SELECT * FROM taller.tareainspeccion WHERE tareainspeccionid in (SELECT tareainspeccionid FROM taller.t_inspeccion_tareainspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + SQLAdendum + "))";
            string strTIT = "SELECT * FROM taller.t_inspeccion_tareainspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + SQLAdendum + ");";
            string strTSI = "SELECT * FROM taller.t_servicio_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + SQLAdendum + ");";
            string strTSI2 = "SELECT * FROM taller.t_sintoma_inspeccion WHERE inspeccionid in (SELECT inspeccionid FROM taller.inspeccion " + SQLAdendum + ");";

            PgSqlDataAdapter pda = new PgSqlDataAdapter(strArea, pscConnection);
            // The area query has no parameters, so it runs before the seven parameters are added.
            pda.Fill(dsHojaInspeccion1, "areaservicio");

            // All seven component ids are bound once. Every later query embeds SQLAdendum, so each
            // of them uses the full parameter set while only CommandText changes.
            pda.SelectCommand.Parameters.Add("transmisionid", PgSqlType.Int).Value = eRow.transmisionid;
            pda.SelectCommand.Parameters.Add("trenmanejoid", PgSqlType.Int).Value = eRow.trenmanejoid;
            pda.SelectCommand.Parameters.Add("frenosid", PgSqlType.Int).Value = eRow.frenosid;
            pda.SelectCommand.Parameters.Add("suspencion_did", PgSqlType.Int).Value = eRow.suspencion_did;
            pda.SelectCommand.Parameters.Add("suspencion_tid", PgSqlType.Int).Value = eRow.suspencion_tid;
            pda.SelectCommand.Parameters.Add("direccionid", PgSqlType.Int).Value = eRow.direccionid;
            pda.SelectCommand.Parameters.Add("inyeccionid", PgSqlType.Int).Value = eRow.inyeccionid;
                        
            // Services are loaded before the tree is built; LoadTree groups them under their
            // areas.
            pda.SelectCommand.CommandText = strServicio;
            pda.Fill(dsHojaInspeccion1, "servicio");

            pda.SelectCommand.CommandText = strSintoma;
            pda.Fill(dsHojaInspeccion1, "sintoma");

            pda.SelectCommand.CommandText = strInspeccion;
            // The inspection rows fill the ddInspecciones drop-down that grdInspecciones uses.
            pda.Fill(dsHojaInspeccion1, "inspeccion");

            pda.SelectCommand.CommandText = strTarea;
            pda.Fill(dsHojaInspeccion1, "tareainspeccion");

            pda.SelectCommand.CommandText = strTIT;
            // The link tables are limited to the same inspections, so a service or symptom chosen
            // later only adds inspections that apply to this vehicle.
            pda.Fill(dsHojaInspeccion1, "t_inspeccion_tareainspeccion");

            pda.SelectCommand.CommandText = strTSI;
            pda.Fill(dsHojaInspeccion1, "t_servicio_inspeccion");

            pda.SelectCommand.CommandText = strTSI2;
            pda.Fill(dsHojaInspeccion1, "t_sintoma_inspeccion");

        }

        /// <summary>
        /// Leaf keys use fixed prefixes, and the parsers below strip them by length. For example,
        /// id 15 becomes "S_15" for a service and "Si_15" for a symptom.
        /// </summary>
        private string CreateAreaServicioKey(int kKey)
        {
            return "AS_" + kKey.ToString();
        }
        private string CreateServicioKey(int kKey)
        {
            return "S_" + kKey.ToString();
        }
        private string CreateSintomaKey(int kKey)
        {
            return "Si_" + kKey.ToString();
        }
        /// <summary>
        /// Drops the two-character "S_" prefix, so "S_15" gives 15. A key with any other prefix
        /// gives a wrong number or throws.
        /// </summary>
        private int ServicioKey(string kKey)
        {
            return Convert.ToInt32(kKey.Substring(2));
        }
        /// <summary>
        /// Drops the three-character "Si_" prefix, so "Si_7" gives 7.
        /// </summary>
        private int SintomaKey(string kKey)
        {
            return Convert.ToInt32(kKey.Substring(3));
        }
        /// <summary>
        /// The counter is incremented before use, so the first key is seKey_1.
        /// </summary>
        private string SKey()
        {
            sKey = sKey + 1;
            return "seKey_" + sKey.ToString();

        }
        private string SiKey()
        {
            siKey = siKey + 1;
            return "siKey_" + siKey.ToString();

        }
        /// <summary>
        /// Linear scan of the service grid rows. tAreas_AfterCheck uses it so that checking a leaf
        /// whose service is already in the grid adds no second row.
        /// </summary>
        private bool BuscarServicio(int key)
        {
            foreach (UltraGridRow row in grdServicios.Rows)
            {
                if (Convert.ToInt32(row.Cells["servicioid"].Value) == key)
                {
                    return true;
                }
            }
            return false;

        }
        /// <summary>
        /// Used by both AfterCellUpdate handlers so that an inspection linked to several chosen
        /// services or symptoms appears only once.
        /// </summary>
        private bool BuscarInspeccion(int key)
        {
            foreach (UltraGridRow row in grdInspecciones.Rows)
            {
                if (Convert.ToInt32(row.Cells["inspeccionid"].Value) == key)
                {
                    return true;
                }
            }
            return false;

        }

        private bool BuscarSintoma(int key)
        {
            foreach (UltraGridRow row in grdSintoma.Rows)
            {
                if (Convert.ToInt32(row.Cells["sintomaid"].Value) == key)
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Keeps the service and symptom grids in step with the check boxes of the leaves. The
        /// group key tells a service leaf from a symptom leaf. Checking a leaf adds a row if none
        /// exists, and unchecking it removes every matching data row.
        /// </summary>
        private void tAreas_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {

            iCantidadServicio = 1;
            // The first five characters of the parent key, "seKey", mark the leaf as a service.
            if (e.TreeNode.Parent.Key.Substring(0, 5) == "seKey")
            {
                string[] Partes = null;
                // Splitting "S_15" on the underscore gives ["S", "15"], so Partes[1] holds the
                // service id.
                Partes = e.TreeNode.Key.Split('_');
                // The quantity query, and the quantity dialog that may follow it, run before the
                // checked state is tested, so they also run when a service leaf is unchecked.
                PgSqlCommand pscCantidadServ = new PgSqlCommand("select cantidadmayorqueuno from taller.servicio where servicioid  = :servicioid", this.pscConnection);
                pscCantidadServ.Parameters.Add("servicioid", PgSqlType.Int).Value = Convert.ToInt32(Partes[1]);
                bool bCantidadS = false;
                try
                {
                    // ExecuteScalar returns null when no row matches, and Convert.ToBoolean turns
                    // null into false, so an unknown service keeps quantity 1.
                    bCantidadS = Convert.ToBoolean(pscCantidadServ.ExecuteScalar());
                }
                catch (PgSqlException pex)
                {
                    // After a database error bCantidadS stays false, so the row is still added
                    // with quantity 1.
                    AlertasSistema.Error(pex.Message);
                }
                if (bCantidadS)
                {
                    frmCantidadServicio frmCS = new frmCantidadServicio();
                    frmCS.MdiParent = this.MdiParent;
                    // Cancelling the quantity dialog keeps the quantity at 1.
                    if (frmCS.ShowDialog(this) == DialogResult.OK)
                    {
                        iCantidadServicio = frmCS.iCantidad;

                    }
                
                }
                if (e.TreeNode.CheckedState == CheckState.Checked)
                {
                    // When grdServicios_AfterCellUpdate checks a leaf for a service picked in the
                    // grid, this check finds the row already there and adds nothing.
                    if (!BuscarServicio(ServicioKey(e.TreeNode.Key)))
                    {
                        // AddNew on band 0 creates the row and Update commits it into
                        // dsInspeccion1.t_hojainspeccion_servicio, which the save reads later.
                        UltraGridRow rowServicio = grdServicios.DisplayLayout.Bands[0].AddNew();
                        rowServicio.Cells["hojainspeccionid"].Value = -1;
                        rowServicio.Cells["servicioid"].Value = ServicioKey(e.TreeNode.Key);
                        rowServicio.Cells["cantidades"].Value = iCantidadServicio;
                        rowServicio.Update();
                    }
                    // Only the leaf with this exact key opens frmAceites. On OK a sentence naming
                    // the chosen item is added to the observations, preceded by a line break
                    // unless the box is empty.
                    if (e.TreeNode.Key == "S_220")
                    {
                        frmAceites frmA = new frmAceites(this.pscConnection);
                        if (frmA.ShowDialog(this) == DialogResult.OK)
                        {
                            if (txtObservaciones.Text == "")
                            {
                                txtObservaciones.Text += "Se usará el siguiente aceite: " + frmA.sDescripcion;
                            }
                            else
                            {
                                txtObservaciones.Text += "\n" + "Se usará el siguiente aceite: " + frmA.sDescripcion;
                            }
                        }
                    }
                }
                else
                {
                    // The loop runs backwards because deleting a row that is still in the Added
                    // state removes it from the collection at once. Running forwards would shift
                    // the remaining rows and skip the one after each deleted row.
                    for (int i = dsInspeccion1.t_hojainspeccion_servicio.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow row = dsInspeccion1.t_hojainspeccion_servicio.Rows[i];
                        if (Convert.ToInt32(row["servicioid"]) == ServicioKey(e.TreeNode.Key))
                        {
                            row.Delete();
                        }

                    }
                }
            }
            // Symptom leaves have no quantity and no dialog; they only add or remove rows in
            // t_hojainspeccion_sintoma.
            if (e.TreeNode.Parent.Key.Substring(0, 5) == "siKey")
            {

                if (e.TreeNode.CheckedState == CheckState.Checked)
                {
                    if (BuscarSintoma(SintomaKey(e.TreeNode.Key)) == false)
                    {
                        UltraGridRow sintomaRow = grdSintoma.DisplayLayout.Bands[0].AddNew();
                        sintomaRow.Cells["hojainspeccionid"].Value = -1;
                        sintomaRow.Cells["sintomaid"].Value = SintomaKey(e.TreeNode.Key);
                        sintomaRow.Update();
                    }
                }
                else
                {
                    // Symptom rows are removed backwards for the same reason as the service rows.
                    for (int i = dsInspeccion1.t_hojainspeccion_sintoma.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow row = dsInspeccion1.t_hojainspeccion_sintoma.Rows[i];
                        if (Convert.ToInt32(row["sintomaid"]) == SintomaKey(e.TreeNode.Key))
                        {
                            row.Delete();
                        }

                    }
                }
            }

        }

        /// <summary>
        /// Ctrl+Enter moves through the editing areas in a fixed chain: tree, inspections,
        /// services, symptoms, observations, and finally the Guardar button. The KeyDown handlers
        /// further down pass focus along this chain.
        /// </summary>
        private void tAreas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (e.Control == true)
                {
                    grdInspecciones.Focus();
                }
            }

        }

        /// <summary>
        /// Cancels the grid's own delete and unchecks the tree leaf instead. tAreas_AfterCheck then
        /// removes the data row, so the grid and the tree stay in step. Only the first selected row
        /// is handled, which matches MaxSelectedRows = 1.
        /// </summary>
        private void grdServicios_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            UltraTreeNode Nodo = tAreas.GetNodeByKey(CreateServicioKey(Convert.ToInt32(e.Rows[0].Cells["servicioid"].Value)));
            Nodo.CheckedState = CheckState.Unchecked;
            Nodo.BringIntoView();
            // Scrolls the unchecked leaf to the top of the tree so the user can see which service
            // was removed.
            tAreas.TopNode = Nodo;
        }

        /// <summary>
        /// On entry to an empty grid, starts a new row with the placeholder sheet id and opens the
        /// service cell for editing. Otherwise it moves to the first row.
        /// </summary>
        private void grdServicios_Enter(object sender, EventArgs e)
        {
            if (grdServicios.Rows.Count == 0)
            {
                UltraGridRow newRow = grdServicios.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["hojainspeccionid"].Value = -1;
                grdServicios.ActiveRow = newRow;
                grdServicios.ActiveCell = newRow.Cells["servicioid"];
                grdServicios.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                
            }
            else
            {
                grdServicios.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.FirstRowInGrid);
            }
            
        }

        /// <summary>
        /// Cancels uncommitted edits on the last row when focus leaves. This drops a blank row left
        /// open by Enter or by the Enter key.
        /// </summary>
        private void grdServicios_Leave(object sender, EventArgs e)
        {
            if (grdServicios.Rows.Count > 0)
            {
                grdServicios.Rows[grdServicios.Rows.Count - 1].CancelUpdate();
            }
        }

        /// <summary>
        /// Enter commits the active row and opens a fresh one. A row with no service chosen throws
        /// NoNullAllowedException, which is caught, so the user stays on that row. Ctrl+Enter moves
        /// on to symptoms.
        /// </summary>
        private void grdServicios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (e.Control == false)
                {
                    try
                    {
                        grdServicios.ActiveRow.Update();
                        grdServicios.DisplayLayout.Bands[0].AddNew();
                        grdServicios.ActiveCell = grdServicios.ActiveRow.Cells["servicioid"];
                        grdServicios.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }
                    catch (System.Data.NoNullAllowedException)
                    {

                    }
                }
                else
                {
                    grdSintoma.Focus();
                }
            }
        }

        /// <summary>
        /// When a service is picked in the grid, this checks its tree leaf, which runs
        /// tAreas_AfterCheck; that handler finds the row already present. It then adds every
        /// inspection linked to the service through t_servicio_inspeccion. For example, a service
        /// linked to inspections 3 and 8, with 3 already in the grid, adds only 8.
        /// </summary>
        private void grdServicios_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "servicioid")
            {
                Galnelin.WorkShop.DataSets.dsHojaInspeccion.t_servicio_inspeccionDataTable tServInsp = dsHojaInspeccion1.t_servicio_inspeccion;

                tAreas.GetNodeByKey(CreateServicioKey(Convert.ToInt32(e.Cell.Value))).CheckedState = CheckState.Checked;
                DataRow[] dServInsp = tServInsp.Select("servicioid = '" + Convert.ToInt32(e.Cell.Value).ToString() + "'");
                for (int j = 0; j < dServInsp.Length; j++)
                {
                    Galnelin.WorkShop.DataSets.dsHojaInspeccion.t_servicio_inspeccionRow rSI = (Galnelin.WorkShop.DataSets.dsHojaInspeccion.t_servicio_inspeccionRow)dServInsp[j];
                    if (BuscarInspeccion(rSI.inspeccionid) == false)
                    {
                        // Adds the row straight to the data table with the placeholder sheet id
                        // -1, without going through the inspection grid.
                        dsInspeccion1.t_hojainspeccion_inspeccion.Addt_hojainspeccion_inspeccionRow(-1, rSI.inspeccionid);
                    }
                }

            }

        }

        /// <summary>
        /// Data errors raised while a row is committed show this fixed text in place of the grid's
        /// message. All other error types keep the default.
        /// </summary>
        private void grdServicios_Error(object sender, ErrorEventArgs e)
        {
            switch (e.ErrorType)
            {
                case ErrorType.Data:
                    e.ErrorText = "No puede ingresar dos veces el mismo servicio, seleccione otro servicio \no presione Ctrl + Enter para terminar de editar los servicios.";
                    break;
            }
        }

        /// <summary>
        /// Same entry behaviour as the service grid, applied to the inspection column.
        /// </summary>
        private void grdInspecciones_Enter(object sender, EventArgs e)
        {
            if (grdInspecciones.Rows.Count == 0)
            {
                UltraGridRow newRow = grdInspecciones.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["hojainspeccionid"].Value = -1;
                grdInspecciones.ActiveRow = newRow;
                grdInspecciones.ActiveCell = newRow.Cells["inspeccionid"];
                grdInspecciones.PerformAction(UltraGridAction.EnterEditMode);
            }
            else
            {

                grdInspecciones.PerformAction(UltraGridAction.FirstRowInGrid);
            }
        }

        /// <summary>
        /// Drops an unfinished last inspection row when focus leaves the grid.
        /// </summary>
        private void grdInspecciones_Leave(object sender, EventArgs e)
        {
            if (grdInspecciones.Rows.Count > 0)
            {
                grdInspecciones.Rows[grdInspecciones.Rows.Count - 1].CancelUpdate();
            }
        }

        /// <summary>
        /// Enter commits the row and opens a new one. Both a missing inspection and a constraint
        /// violation are caught, so the user stays on the rejected row. Ctrl+Enter moves to
        /// services.
        /// </summary>
        private void grdInspecciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (e.Control == false)
                {
                    try
                    {
                        grdInspecciones.ActiveRow.Update();
                        UltraGridRow newRow = grdInspecciones.DisplayLayout.Bands[0].AddNew();
                        grdInspecciones.ActiveCell = newRow.Cells["inspeccionid"];
                        grdInspecciones.PerformAction(UltraGridAction.EnterEditMode);
                    }
                    catch (System.Data.NoNullAllowedException)
                    {

                    }
                    catch (System.Data.ConstraintException)
                    {

                    }
                }
                else
                {
                    grdServicios.Focus();
                }
            }
        }

        private void grdInspecciones_AfterCellUpdate(object sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// Same kind of message replacement as for services, written for inspections.
        /// </summary>
        private void grdInspecciones_Error(object sender, ErrorEventArgs e)
        {
            switch (e.ErrorType)
            {
                case ErrorType.Data:
                    e.ErrorText = "No puede ingresar dos veces la misma inspeccion, seleccione otra inspeccion \n o presione Ctrl + Enter para terminar de editar las inspecciones.";
                    break;
            }
        }

        /// <summary>
        /// Handles symptom rows the same way grdServicios_BeforeRowsDeleted handles service rows:
        /// the delete is cancelled and the tree leaf is unchecked instead.
        /// </summary>
        private void grdSintoma_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            UltraTreeNode Nodo = tAreas.GetNodeByKey(CreateSintomaKey(Convert.ToInt32(e.Rows[0].Cells["sintomaid"].Value)));
            Nodo.CheckedState = CheckState.Unchecked;
            Nodo.BringIntoView();
            tAreas.TopNode = Nodo;
        }

        /// <summary>
        /// Same entry behaviour as the other grids, applied to the symptom column.
        /// </summary>
        private void grdSintoma_Enter(object sender, EventArgs e)
        {
            if (grdSintoma.Rows.Count == 0)
            {
                UltraGridRow newRow = grdSintoma.DisplayLayout.Bands[0].AddNew();
                newRow.Cells["hojainspeccionid"].Value = -1;
                grdSintoma.ActiveRow = newRow;
                grdSintoma.ActiveCell = newRow.Cells["sintomaid"];
                grdSintoma.PerformAction(UltraGridAction.EnterEditMode);
            }
            else
            {

                grdSintoma.PerformAction(UltraGridAction.FirstRowInGrid);
            }

        }

        /// <summary>
        /// Drops an unfinished last symptom row when focus leaves the grid.
        /// </summary>
        private void grdSintoma_Leave(object sender, EventArgs e)
        {
            if (grdSintoma.Rows.Count > 0)
            {
                grdSintoma.Rows[grdSintoma.Rows.Count - 1].CancelUpdate();
            }
        }

        /// <summary>
        /// Enter acts only while the symptom column is active; it commits the row and opens a new
        /// one, and a missing value is caught. Ctrl+Enter moves to the observations box.
        /// </summary>
        private void grdSintoma_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                if (e.Control == false)
                {
                    if (grdSintoma.ActiveCell.Column.Key == "sintomaid")
                    {
                        try
                        {
                            grdSintoma.ActiveRow.Update();
                            grdSintoma.DisplayLayout.Bands[0].AddNew();
                            grdSintoma.ActiveCell = grdSintoma.ActiveRow.Cells["sintomaid"];
                            grdSintoma.PerformAction(UltraGridAction.EnterEditMode);
                        }
                        catch (System.Data.NoNullAllowedException)
                        {

                        }
                    }
                }
                else
                {
                    txtObservaciones.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the text shown by the drop-down into the descripcion column. It then checks the
        /// leaf and adds linked inspections through t_sintoma_inspeccion, the same way the service
        /// handler does.
        /// </summary>
        private void grdSintoma_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "sintomaid")
            {
                // Writes to the grid's active row rather than to the row of e.Cell.
                grdSintoma.ActiveRow.Cells["descripcion"].Value = e.Cell.Text;
                Galnelin.WorkShop.DataSets.dsHojaInspeccion.t_sintoma_inspeccionDataTable tSI = dsHojaInspeccion1.t_sintoma_inspeccion;

                tAreas.GetNodeByKey(CreateSintomaKey(Convert.ToInt32(e.Cell.Value))).CheckedState = CheckState.Checked;
                DataRow[] dSI = tSI.Select("sintomaid = '" + Convert.ToInt32(e.Cell.Value).ToString() + "'");
                for (int j = 0; j < dSI.Length; j++)
                {
                    Galnelin.WorkShop.DataSets.dsHojaInspeccion.t_sintoma_inspeccionRow rSI = (Galnelin.WorkShop.DataSets.dsHojaInspeccion.t_sintoma_inspeccionRow)dSI[j];
                    if (BuscarInspeccion(rSI.inspeccionid) == false)
                    {
                        dsInspeccion1.t_hojainspeccion_inspeccion.Addt_hojainspeccion_inspeccionRow(-1, rSI.inspeccionid);
                    }
                }
            }

        }
        private void grdSintoma_Error(object sender, ErrorEventArgs e)
        {
            switch (e.ErrorType)
            {
                case ErrorType.Data:
                    e.ErrorText = "No puede ingresar dos veces el mismo sintoma, seleccione otro sintoma \no presione Ctrl + Enter para terminar de editar los sintomas.";
                    break;
            }
        }

        /// <summary>
        /// Empties all three grids by clearing dsInspeccion1 and rebuilds the tree, so every leaf
        /// starts unchecked. Reference data and the observations text are kept. The preselected
        /// services checked in frmHojaInspeccion_Load are not checked again.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            dsInspeccion1.Clear();
            tAreas.Nodes.Clear();
            LoadTree();
            tAreas.Focus();
        }

        /// <summary>
        /// Gathers the grid data into mappers, then saves everything in one transaction on the
        /// shared connection. Any save returning false or any exception rolls the transaction back
        /// and reports the failure; on success it commits and then reads back the sheet id.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            cOrdenTrabajo_HojaInspeccion comHoja = new cOrdenTrabajo_HojaInspeccion();
            HojaInspeccion hInspeccion = new HojaInspeccion(this.pscConnection);
            // The header and the three lists are built from the current form state before the
            // transaction starts.
            hInspeccion.AgregarRegistro();
            hInspeccion.CodigoOrdenTrabajo = Convert.ToInt32(txtOT.Text);
            hInspeccion.Fecha = Tools.Now(this.pscConnection);
            hInspeccion.Notas = txtObservaciones.Text;

            HojaInspeccion_InspeccionMapper iInspecciones = new HojaInspeccion_InspeccionMapper(this.pscConnection);
            CrearInspeccionMapper(iInspecciones);

            HojaInspeccion_ServicioMapper iServicios = new HojaInspeccion_ServicioMapper(this.pscConnection);
            // This call also rebuilds ArregloCantidades, which is passed to the service saver
            // below.
            CrearServicioMapper(iServicios);

            HojaInspeccion_SintomaMapper iSintomas = new HojaInspeccion_SintomaMapper(this.pscConnection);
            CrearSintomaMapper(iSintomas);

           
            // The transaction covers an optional work order, the header and the three lists.
            PgSqlTransaction pgsTX = (PgSqlTransaction)this.pscConnection.BeginTransaction();

            try
            {
                // A work order is created only in dialog mode and only when txtOT still holds 0.
                // txtOT must contain an integer, because Convert.ToInt32 throws otherwise and the
                // catch below rolls back.
                if (bEsDialogBox && Convert.ToInt32(txtOT.Text) == 0)
                {
                    OrdenTrabajo oTrabajo = new OrdenTrabajo(this.pscConnection);
                    oTrabajo.AgregarRegistro();
                    oTrabajo.CodigoCliente = this.sClienteid;
                    oTrabajo.CodigoContacto = iContactoId;
                    oTrabajo.CodigoMecanico = 0;
                    oTrabajo.CodigoVehiculo = iVehiculoid;
                    oTrabajo.Conito = "CITA";
                    oTrabajo.CuentaCredito = "";
                    oTrabajo.DiasCredito = 0;
                    oTrabajo.Es_exonerada = false;
                    oTrabajo.Estado = 1;
                    oTrabajo.Fecha = fFechaCita;               
                    oTrabajo.Kilometraje = 0;
                    oTrabajo.Notas = "";
                    oTrabajo.OrdenCompra = "";
                    oTrabajo.Sucursal = this.sSucursal;
                    oTrabajo.TipoCliente = 1;
                    oTrabajo.TipoFactura = 1;
                    oTrabajo.TipoOrden = "S";
                    oTrabajo.TipoPago = 1;
                    // On a false result the work order is not kept, the transaction is rolled back
                    // and the method returns before the sheet is saved.
                    if (!oTrabajo.SalvarBaseDatos(pgsTX,this.sCodigoVendedor))
                    {
                        pgsTX.Rollback();
                        AlertasSistema.NotSaved(hInspeccion.Message);
                        return;
                    }
                    // The new work-order id is written into txtOT and into the header before the
                    // header is saved.
                    txtOT.Text = oTrabajo.Codigo.ToString();
                    hInspeccion.CodigoOrdenTrabajo = Convert.ToInt32(txtOT.Text);
                }

                hInspeccion.CodigoOrdenTrabajo = Convert.ToInt32(txtOT.Text);
              
                // The && operator stops at the first saver that returns false. The header is saved
                // first and each list saver receives hInspeccion afterwards.
                if (hInspeccion.SalvarBaseDatos(pgsTX)
                       && iInspecciones.SalvarBaseDatos(pgsTX, hInspeccion)
                       && iServicios.SalvarBaseDatos(pgsTX, hInspeccion,ArregloCantidades)
                       && iSintomas.SalvarBaseDatos(pgsTX, hInspeccion))
                {
                    // The appointment rows are written after every saver has succeeded and before
                    // Commit.
                    if (this.bEsDialogBox)
                    {
                        if (iCitaID == 0)
                        {
                            GuardarCitas(hInspeccion.Codigo, hInspeccion.CodigoOrdenTrabajo);
                        }
                        else
                        {
                            GuardarInspeccionCita(hInspeccion.Codigo, hInspeccion.CodigoOrdenTrabajo);
                        }
                    }

                    pgsTX.Commit();
                    AlertasSistema.Saved();
                    // Runs after Commit and takes the highest sheet id for the work order. If work
                    // order 900 has sheets 40 and 52, for example, it returns 52.
                    PgSqlCommand Cmd = new PgSqlCommand("select hojainspeccionid from taller.hojainspeccion where ordentrabajoid = :ordentrabajoid order by hojainspeccionid desc limit 1",this.pscConnection);
                    Cmd.Parameters.Add("ordentrabajoid",PgSqlType.Int).Value = hInspeccion.CodigoOrdenTrabajo;
                    hoja_inspeccion = Convert.ToInt32(Cmd.ExecuteScalar());

                    if (bEsDialogBox)
                    {
                        
                        // Setting DialogResult on a modal form closes it and returns OK to the
                        // caller. A form that is not a dialog closes itself instead.
                        this.DialogResult = DialogResult.OK;
                         
                        
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    pgsTX.Rollback();
                    AlertasSistema.NotSaved(hInspeccion.Message);
                }

            }
            catch (Exception ex)
            {
                // Any exception, including one from the appointment writes, rolls back and shows
                // the message, source and stack trace.
                pgsTX.Rollback();
                AlertasSistema.NotSaved(ex.Message + ex.Source + ex.StackTrace);
            }

        }

        /// <summary>
        /// Links an existing appointment to the new sheet and work order. It then stores the
        /// work-order id on the appointment row itself.
        /// </summary>
        private void GuardarInspeccionCita(int iCodigoHojaInspeccion, int pordentrabajoid)
        {
            PgSqlCommand Cmd = new PgSqlCommand(
                   @"insert into telemercadeo.citashojasinspeccion(citaid,
                                               hojainspeccionid,
                                                         ordentrabajoid )
                                                values(:codigocita,
                                                      :codigohojainspeccionid,
                                                    :ordentrabajoid)  ", this.pscConnection);
            Cmd.Parameters.Add("codigocita", PgSqlType.Int).Value = iCitaID;
            Cmd.Parameters.Add("codigohojainspeccionid", PgSqlType.Int).Value = iCodigoHojaInspeccion;
            Cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pordentrabajoid;
            Cmd.ExecuteNonQuery();

            PgSqlCommand pUpdateOt = new PgSqlCommand("update telemercadeo.citas set orden_trabajo = :otid where citaid = :citaid", this.pscConnection);
            pUpdateOt.Parameters.Add("otid", PgSqlType.Int).Value = pordentrabajoid;
            pUpdateOt.Parameters.Add("citaid", PgSqlType.Int).Value = iCitaID;
            pUpdateOt.ExecuteNonQuery();
        }

        /// <summary>
        /// Creates a new appointment through a stored function, passing the client, vehicle,
        /// seller, trimmed observations, date, branch, phone, queue, sheet id and work-order id
        /// gathered by the constructors and the save.
        /// </summary>
        private void GuardarCitas(int codigoinspeccion, int pordentrabajoid)
        {
            PgSqlCommand Cmd = new PgSqlCommand(
                    @"select * from telemercadeo.sp_insert_cita (
                                                :clienteid,
                                                :vehiculoid,
                                                :vendedorid,
                                                 :observacion,
                                                 :fecha,
                                                 :sucursal,
                                                 :telefono,
                                                 :colatrabajoid,
                                                :hojainspeccionid,
                                                :ordentrabajoid)", this.pscConnection);
            Cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sClienteid;
            Cmd.Parameters.Add("vehiculoid", PgSqlType.Int).Value = iVehiculoid;
            Cmd.Parameters.Add("vendedorid", PgSqlType.VarChar).Value = sCodigoVendedor;
            Cmd.Parameters.Add("observacion", PgSqlType.VarChar).Value = txtObservaciones.Text.Trim();
            Cmd.Parameters.Add("fecha", PgSqlType.Date).Value = fFechaCita;
            Cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            Cmd.Parameters.Add("telefono", PgSqlType.VarChar).Value = sTelefono;
            Cmd.Parameters.Add("colatrabajoid", PgSqlType.Int).Value = iColaTrabajoID;
            Cmd.Parameters.Add("hojainspeccionid", PgSqlType.Int).Value = codigoinspeccion;
            Cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = pordentrabajoid;
            Cmd.ExecuteNonQuery();
        }


        /// <summary>
        /// Prints any sheet by id and does not depend on the data loaded in this form. It replaces
        /// the form's connection with the one passed in and sends the report to the printer named
        /// by the laser_printer1 app setting. Duplex printing is used only where the printer
        /// supports it.
        /// </summary>
        public void Prints(PgSqlConnection pscConection, int hojainspeccionid)
        {
            pscConnection = pscConection;
            rptHojaInspeccion rpt = new rptHojaInspeccion(pscConnection, hojainspeccionid);
            rpt.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
            if (rpt.Document.Printer.DefaultPageSettings.PrinterSettings.CanDuplex)
            {
                rpt.Document.Printer.DefaultPageSettings.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Vertical;
            }
            frmReporteador fReportes = new frmReporteador(rpt);
            // The report window becomes a child of the MDI parent of this form's ParentForm, so
            // this form must be hosted inside a parent form.
            fReportes.MdiParent = this.ParentForm.MdiParent;   
            fReportes.Show();
             
        }

        /// <summary>
        /// Copies only the inspection ids; the placeholder sheet id on each row is ignored.
        /// </summary>
        private void CrearInspeccionMapper(HojaInspeccion_InspeccionMapper iMapper)
        {
            foreach (Galnelin.WorkShop.DataSets.dsInspeccion.t_hojainspeccion_inspeccionRow ii  in dsInspeccion1.t_hojainspeccion_inspeccion.Rows)
            {
                iMapper.Add(ii.inspeccionid);
            }
        }

        private void CrearServicioMapper(HojaInspeccion_ServicioMapper sMapper)
        {
            // Cleared first so that a repeated save attempt does not append a second set of
            // quantities. Services 15 and 22 with quantities 1 and 3, for example, give the mapper
            // [15, 22] and the list [1, 3].
            ArregloCantidades.Clear();
            foreach (Galnelin.WorkShop.DataSets.dsInspeccion.t_hojainspeccion_servicioRow ii in dsInspeccion1.t_hojainspeccion_servicio.Rows)
            {
                sMapper.Add(ii.servicioid);
                ArregloCantidades.Add(ii.cantidades);
            }
        }

        /// <summary>
        /// Each symptom is passed with an empty description, even when the grid's descripcion
        /// column holds text.
        /// </summary>
        private void CrearSintomaMapper(HojaInspeccion_SintomaMapper sMapper)
        {
            foreach (Galnelin.WorkShop.DataSets.dsInspeccion.t_hojainspeccion_sintomaRow ii in dsInspeccion1.t_hojainspeccion_sintoma.Rows)
            {
                SintomaMap map = new SintomaMap();
                map.Codigo = ii.sintomaid;
                map.Descripcion = "";
                sMapper.Add(map);
            }
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel from the designer, so a modal caller
        /// receives Cancel.
        /// </summary>
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is set, so these shortcuts reach the form whichever control has focus. F9
        /// calls the save handler directly, bypassing the button.
        /// </summary>
        private void frmHojaInspeccion_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F8:
                    cmdNuevo_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F9:
                    cmdGuardar_Click(sender, System.EventArgs.Empty);
                    break;
                case Keys.F12:
                    cmdCerrar_Click(sender, System.EventArgs.Empty);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The box accepts Return, so plain Enter adds a new line and only Ctrl+Enter moves focus
        /// to Guardar.
        /// </summary>
        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmdGuardar.Focus();
                }
            }                
        }

        #region Setteo de Funcion de la Inspeccion
        /// <summary>
        /// Fills the symptom grid from the symptom ids returned for the claim in row 0 of the claim
        /// dataset, and replaces the observations text with a sentence naming the claim id. An id
        /// is added only if it exists in the vehicle's symptom table and has not already been added
        /// in this call. Rows already in the grid are not checked for, and the tree leaves are not
        /// checked.
        /// </summary>
        public void SetReclamo(Galnelin.WorkShop.DataSets.dsReclamo dReclamo)
        {
            ArrayList list = new ArrayList();

            PgSqlCommand pCommand = new PgSqlCommand("SELECT * FROM taller.tools_sp_sintomas_reclamo(:value);",this.pscConnection);
            pCommand.Parameters.Add("value", PgSqlType.Int).Value = ((Galnelin.WorkShop.DataSets.dsReclamo.reclamoRow)dReclamo.reclamo.Rows[0]).reclamoid;
            txtObservaciones.Text = "Hoja de Inspeccion creada por el reclamo # "+ ((Galnelin.WorkShop.DataSets.dsReclamo.reclamoRow)dReclamo.reclamo.Rows[0]).reclamoid.ToString()+" sobre la orden de trabajo # ";
            PgSqlDataReader pReturn = null;
            try
            {
                
                pReturn = pCommand.ExecuteReader();
                while (pReturn.Read())
                {
                    DataRow[] dRow = dsHojaInspeccion1.sintoma.Select("sintomaid = '" + ((Int32)pReturn.GetInt32(0)).ToString() + "'");
                    // list tracks ids added during this call, so an id that the function returns
                    // twice produces one row.
                    if (dRow.Length != 0 && list.Contains(dRow[0]["sintomaid"]) == false)
                    {
                        UltraGridRow rowSintoma = grdSintoma.DisplayLayout.Bands[0].AddNew();
                        rowSintoma.Cells["sintomaid"].Value = dRow[0]["sintomaid"];
                        rowSintoma.Update();
                        list.Add(dRow[0]["sintomaid"]);
                    }

                }
            }
            catch (PgSqlException pex)
            {
                AlertasSistema.Error(pex.Message);
            }
            finally
            {
                if (pReturn != null)
                {
                    // The reader is closed in finally, so the connection is free for later
                    // commands even after an error.
                    pReturn.Close();
                }
            }
            // Moving focus to the service grid runs grdServicios_Enter, which may open a new blank
            // row.
            grdServicios.Focus();

        }

        #endregion

        /// <summary>
        /// Checks the services that should start preselected. Each row from the function gives
        /// three node keys, for area, group and leaf, used as nested indexes into tAreas. The group
        /// key has to match the seKey_n or siKey_n that LoadTree generated. Checking a leaf runs
        /// tAreas_AfterCheck, which adds the grid row and may open the quantity or oil dialog.
        /// </summary>
        private void frmHojaInspeccion_Load(object sender, EventArgs e)
        {
            // Cargando servicios preselecionados de parametros del servicio.
            PgSqlDataReader pdrDato = null;
            try
            {
                PgSqlCommand pscServ = new PgSqlCommand("select * from taller.ft_carga_servicio_preseleccioando();",this.pscConnection);
                pdrDato = pscServ.ExecuteReader();
                ArrayList llaves = new ArrayList();
                while (pdrDato.Read())
                {
                    llaves.Add(new string[] { pdrDato.GetString(0), pdrDato.GetString(1), pdrDato.GetString(2) });
                }
                // All keys are read and the reader is closed before any leaf is checked. This way
                // the commands that tAreas_AfterCheck runs on the same connection do not overlap
                // an open reader.
                pdrDato.Close();
                foreach (string[] llave in llaves)
                {
                    string sTemp1 = llave[0];
                    string sTemp2 = llave[1];
                    string sTemp3 = llave[2];
                    // A key that matches no node makes this line throw. The catch shows an error
                    // and the remaining keys are skipped, while leaves already checked stay
                    // checked.
                    this.tAreas.ActiveNode = this.tAreas.Nodes[sTemp1].Nodes[sTemp2].Nodes[sTemp3];
                    this.tAreas.ActiveNode.Selected = true;
                    this.tAreas.ActiveNode.CheckedState = CheckState.Checked;
                }

            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo cargar los key del servicio Seleccionado por defecto!", ex);
            }
            finally
            {
                if (pdrDato != null)
                {
                    pdrDato.Close();
                }
            }
        }

        /// <summary>
        /// Opens the vehicle's history in an MDI sibling window without blocking, using vehicleid
        /// from row 0 of dsCliente1.
        /// </summary>
        private void lblLinkVerhhistorial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frmExploradorInternet fExplorador = new frmExploradorInternet(Convert.ToInt32(dsCliente1.vehiculo.Rows[0]["vehiculoid"]));
            fExplorador.MdiParent = this.MdiParent;
            fExplorador.Show();
        }
    }
}
