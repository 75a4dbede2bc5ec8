/*
 * Shows a read-only header with a work order's client name, plate, vehicle description, mileage
 * and order number, above three service panels (previous, current, next) that all load from one
 * shared connection and the same order and client datasets. Whenever a panel raises
 * CambioDataSource, the form rebinds the right-hand services grid and the area dropdown to that
 * panel's inspection data; only the previous panel also shows suggested work. Accepting saves the
 * current panel's selected templates and runs two server procedures in one transaction, then
 * closes with OK. The connection comes either from the caller or from a pool; a pooled connection
 * is returned when the form is disposed.
 */
using System;
using System.Collections.Generic;

namespace Galnelin.WorkShop
{
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTree;
    using Devart.Data.PostgreSql;
    using Devart.Data;

    using Galnelin.WorkShop.DataSets;
    public class frmServicioVIP : System.Windows.Forms.Form
    {
        private Infragistics.Win.Misc.UltraButton cmdCerrar;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Single connection handed to all three panels and used by the accept handler; the caller
        /// owns it in one constructor, the pool in the other.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOTVieja;
        private Galnelin.WorkShop.DataSets.dsPlantillas dsPlantillas2;
        private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
        /// <summary>
        /// Rebuilt on every accept click, so templates queued during an attempt that failed are not
        /// carried into the next one.
        /// </summary>
        private Galnelin.Core.Taller.OrdenTrabajo_PlantillaMapper otpMapper;
        private Galnelin.WorkShop.DataSets.dsPlantillas dsPlantillasVieja;
        private Galnelin.WorkShop.VIP.cServicioAnterior cServicioAnterior1;
        private Galnelin.WorkShop.VIP.cServicioSiguiente cServicioSiguiente1;
        private Galnelin.WorkShop.VIP.cServicioActual cServicioActual1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTrabajoSugerido;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor4;
        private Galnelin.WorkShop.DataSets.dsPlantillas dsPlantillas1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddPlantillas;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddAreaServicio;
        private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
        private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private Infragistics.Win.Misc.UltraButton cmdExpand;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdServicios;
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// True only when this form opened the connection from the pool; Dispose reads it to decide
        /// whether to give the connection back, and a caller-supplied connection is never closed
        /// here.
        /// </summary>
        private bool usaPool;

        /// <summary>
        /// Uses a connection the caller keeps owning. InitializeComponent must run first because it
        /// creates the controls and placeholder datasets; those placeholders are then replaced by
        /// the passed datasets before any binding is added, so the bindings attach to the caller's
        /// data.
        /// </summary>
        public frmServicioVIP(Devart.Data.PostgreSql.PgSqlConnection pConnection, Galnelin.WorkShop.DataSets.dsOrdenTrabajo pOrdenTrabajo, Galnelin.WorkShop.DataSets.dsCliente pCliente, Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion pEspecificacion)
        {
            InitializeComponent();
            this.dsOrdenTrabajo1 = pOrdenTrabajo;
            this.dsCliente1 = pCliente;
            this.dsVehiculoEspecificacion1 = pEspecificacion;
            this.pscConnection = pConnection;
            this.usaPool = false;

            // Each binding path is "table.column", so every editor shows that column of the
            // table's current row; the editors are read-only, so nothing is written back from
            // here.
            this.ultraTextEditor4.DataBindings.Add(new Binding("Text", this.dsOrdenTrabajo1, "ordentrabajo.conito"));
            this.ultraNumericEditor2.DataBindings.Add(new Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.ordentrabajoid"));
            this.ultraNumericEditor1.DataBindings.Add(new Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.kilometraje"));
            this.ultraTextEditor3.DataBindings.Add(new Binding("Text", this.dsVehiculoEspecificacion1, "especificacion.full_desc"));
            this.ultraTextEditor2.DataBindings.Add(new Binding("Text", this.dsCliente1, "vehiculo.placa"));
            this.ultraTextEditor1.DataBindings.Add(new Binding("Text", this.dsCliente1, "cliente.nombre"));

            // Each panel needs its connection, order and client assigned before LoadData, since
            // loading reads from them.
            this.cServicioAnterior1.Connection = this.pscConnection;
            this.cServicioAnterior1.OrdenTrabajo = this.dsOrdenTrabajo1;
            this.cServicioAnterior1.Cliente = this.dsCliente1;
            this.cServicioAnterior1.LoadData();

            this.cServicioActual1.Connection = this.pscConnection;
            this.cServicioActual1.OrdenTrabajo = this.dsOrdenTrabajo1;
            this.cServicioActual1.Cliente = this.dsCliente1;
            this.cServicioActual1.LoadData();

            this.cServicioSiguiente1.Connection = this.pscConnection;
            this.cServicioSiguiente1.OrdenTrabajo = this.dsOrdenTrabajo1;
            this.cServicioSiguiente1.Cliente = this.dsCliente1;
            this.cServicioSiguiente1.LoadData();

            // After the current panel loads its services, the handler is called directly so the
            // services grid starts out showing the current panel's inspection data with the
            // suggested-work grid hidden, as if that panel had raised its event.
            this.cServicioActual1.LoadServicios();
            this.cServicioActual1_CambioDataSource();
        }

        /// <summary>
        /// Same setup as the other constructor, except the connection is taken from the pool for
        /// this connection string and held open for the form's whole lifetime.
        /// </summary>
        public frmServicioVIP(string sConnection, Galnelin.WorkShop.DataSets.dsOrdenTrabajo pOrdenTrabajo, Galnelin.WorkShop.DataSets.dsCliente pCliente, Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion pEspecificacion)
        {
            InitializeComponent();
            this.dsOrdenTrabajo1 = pOrdenTrabajo;
            this.dsCliente1 = pCliente;
            this.dsVehiculoEspecificacion1 = pEspecificacion;
            this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnection);
            this.pscConnection = this.cpPool.Open();
            this.usaPool = true;

            this.ultraTextEditor4.DataBindings.Add(new Binding("Text", this.dsOrdenTrabajo1, "ordentrabajo.conito"));
            this.ultraNumericEditor2.DataBindings.Add(new Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.ordentrabajoid"));
            this.ultraNumericEditor1.DataBindings.Add(new Binding("Value", this.dsOrdenTrabajo1, "ordentrabajo.kilometraje"));
            this.ultraTextEditor3.DataBindings.Add(new Binding("Text", this.dsVehiculoEspecificacion1, "especificacion.full_desc"));
            this.ultraTextEditor2.DataBindings.Add(new Binding("Text", this.dsCliente1, "vehiculo.placa"));
            this.ultraTextEditor1.DataBindings.Add(new Binding("Text", this.dsCliente1, "cliente.nombre"));

            this.cServicioAnterior1.Connection = this.pscConnection;
            this.cServicioAnterior1.OrdenTrabajo = this.dsOrdenTrabajo1;
            this.cServicioAnterior1.Cliente = this.dsCliente1;
            this.cServicioAnterior1.LoadData();

            this.cServicioActual1.Connection = this.pscConnection;
            this.cServicioActual1.OrdenTrabajo = this.dsOrdenTrabajo1;
            this.cServicioActual1.Cliente = this.dsCliente1;
            this.cServicioActual1.LoadData();

            this.cServicioSiguiente1.Connection = this.pscConnection;
            this.cServicioSiguiente1.OrdenTrabajo = this.dsOrdenTrabajo1;
            this.cServicioSiguiente1.Cliente = this.dsCliente1;
            this.cServicioSiguiente1.LoadData();

            this.cServicioActual1.LoadServicios();
            this.cServicioActual1_CambioDataSource();
        }

        /// <summary>
        /// The pooled connection is returned whatever the disposing flag is, and the field is
        /// cleared so it cannot be used again after being handed back.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.usaPool)
            {
                this.cpPool.Close(this.pscConnection);
                this.pscConnection = null;
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServicioVIP));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantilla", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometros");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("meses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("millas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_especificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillat_plantilla_vehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_servicio", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_especificacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("plantillat_plantilla_vehiculo", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("servicio", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid", -1, "ddAreaServicio", 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, true);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 1, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comentario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("general");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("serviciot_servicio_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("trabajosugerido", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadsugerida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadautorizada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cancelado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("en_ordentrabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal_autorizado");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cServicioActual1 = new Galnelin.WorkShop.VIP.cServicioActual();
            this.cServicioSiguiente1 = new Galnelin.WorkShop.VIP.cServicioSiguiente();
            this.cServicioAnterior1 = new Galnelin.WorkShop.VIP.cServicioAnterior();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ddAreaServicio = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ddPlantillas = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsPlantillas1 = new Galnelin.WorkShop.DataSets.dsPlantillas();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dsPlantillas2 = new Galnelin.WorkShop.DataSets.dsPlantillas();
            this.dsOTVieja = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grdServicios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdExpand = new Infragistics.Win.Misc.UltraButton();
            this.grdTrabajoSugerido = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPlantillasVieja = new Galnelin.WorkShop.DataSets.dsPlantillas();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddAreaServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPlantillas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOTVieja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrabajoSugerido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillasVieja)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cServicioActual1);
            this.groupBox1.Controls.Add(this.cServicioSiguiente1);
            this.groupBox1.Controls.Add(this.cServicioAnterior1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(556, 648);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Confirmar los mantenimientos a realizar para el cliente";
            // 
            // cServicioActual1
            // 
            this.cServicioActual1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cServicioActual1.Flat = false;
            this.cServicioActual1.Location = new System.Drawing.Point(3, 296);
            this.cServicioActual1.Name = "cServicioActual1";
            this.cServicioActual1.Size = new System.Drawing.Size(550, 174);
            this.cServicioActual1.TabIndex = 5;
            this.cServicioActual1.CambioDataSource += new Galnelin.WorkShop.VIP.IGrid.CambioDataSourceHandler(this.cServicioActual1_CambioDataSource);
            // 
            // cServicioSiguiente1
            // 
            this.cServicioSiguiente1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cServicioSiguiente1.Flat = false;
            this.cServicioSiguiente1.Location = new System.Drawing.Point(3, 470);
            this.cServicioSiguiente1.Name = "cServicioSiguiente1";
            this.cServicioSiguiente1.Size = new System.Drawing.Size(550, 127);
            this.cServicioSiguiente1.TabIndex = 4;
            this.cServicioSiguiente1.CambioDataSource += new Galnelin.WorkShop.VIP.IGrid.CambioDataSourceHandler(this.cServicioSiguiente1_CambioDataSource);
            // 
            // cServicioAnterior1
            // 
            this.cServicioAnterior1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cServicioAnterior1.Flat = false;
            this.cServicioAnterior1.Location = new System.Drawing.Point(3, 120);
            this.cServicioAnterior1.Name = "cServicioAnterior1";
            this.cServicioAnterior1.Size = new System.Drawing.Size(550, 176);
            this.cServicioAnterior1.TabIndex = 2;
            this.cServicioAnterior1.CambioDataSource += new Galnelin.WorkShop.VIP.IGrid.CambioDataSourceHandler(this.cServicioAnterior1_CambioDataSource);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ddAreaServicio);
            this.panel2.Controls.Add(this.cmdCerrar);
            this.panel2.Controls.Add(this.cmdAceptar);
            this.panel2.Controls.Add(this.ddPlantillas);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 597);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 48);
            this.panel2.TabIndex = 1;
            // 
            // ddAreaServicio
            // 
            this.ddAreaServicio.DataMember = "areaservicio";
            this.ddAreaServicio.DataSource = this.dsHojaInspeccion1;
            this.ddAreaServicio.DisplayMember = "descripcion";
            this.ddAreaServicio.Location = new System.Drawing.Point(484, 12);
            this.ddAreaServicio.Name = "ddAreaServicio";
            this.ddAreaServicio.Size = new System.Drawing.Size(64, 24);
            this.ddAreaServicio.TabIndex = 3;
            this.ddAreaServicio.ValueMember = "areaservicioid";
            this.ddAreaServicio.Visible = false;
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // cmdCerrar
            // 
            appearance1.Image = 5;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdCerrar.Appearance = appearance1;
            this.cmdCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCerrar.ImageList = this.ilImages;
            this.cmdCerrar.Location = new System.Drawing.Point(268, 4);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(92, 40);
            this.cmdCerrar.TabIndex = 2;
            this.cmdCerrar.Text = "Cancelar";
            // 
            // ilImages
            // 
            this.ilImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilImages.ImageSize = new System.Drawing.Size(16, 16);
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cmdAceptar
            // 
            appearance2.Image = 6;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.cmdAceptar.Appearance = appearance2;
            this.cmdAceptar.ImageList = this.ilImages;
            this.cmdAceptar.Location = new System.Drawing.Point(172, 4);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(92, 40);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // ddPlantillas
            // 
            this.ddPlantillas.DataMember = "plantilla";
            this.ddPlantillas.DataSource = this.dsPlantillas1;
            this.ddPlantillas.DisplayLayout.AutoFitColumns = true;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 8;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 8;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 8;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 8;
            ultraGridColumn5.Width = 8;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.UseRowLayout = true;
            this.ddPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ddPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ddPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ddPlantillas.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddPlantillas.DisplayMember = "nombre";
            this.ddPlantillas.Location = new System.Drawing.Point(376, 12);
            this.ddPlantillas.Name = "ddPlantillas";
            this.ddPlantillas.Size = new System.Drawing.Size(132, 23);
            this.ddPlantillas.TabIndex = 0;
            this.ddPlantillas.ValueMember = "plantillaid";
            this.ddPlantillas.Visible = false;
            // 
            // dsPlantillas1
            // 
            this.dsPlantillas1.DataSetName = "dsPlantillas";
            this.dsPlantillas1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraTextEditor4);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraNumericEditor2);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraNumericEditor1);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraTextEditor3);
            this.panel1.Controls.Add(this.ultraTextEditor2);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraTextEditor1);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 103);
            this.panel1.TabIndex = 0;
            // 
            // ultraTextEditor4
            // 
            this.ultraTextEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultraTextEditor4.Location = new System.Drawing.Point(244, 4);
            this.ultraTextEditor4.Name = "ultraTextEditor4";
            this.ultraTextEditor4.ReadOnly = true;
            this.ultraTextEditor4.Size = new System.Drawing.Size(84, 22);
            this.ultraTextEditor4.TabIndex = 11;
            this.ultraTextEditor4.TabStop = false;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(196, 8);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(44, 16);
            this.ultraLabel5.TabIndex = 10;
            this.ultraLabel5.Text = "Cono:";
            // 
            // ultraNumericEditor2
            // 
            this.ultraNumericEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultraNumericEditor2.FormatString = "#,##0";
            this.ultraNumericEditor2.Location = new System.Drawing.Point(76, 4);
            this.ultraNumericEditor2.Name = "ultraNumericEditor2";
            this.ultraNumericEditor2.ReadOnly = true;
            this.ultraNumericEditor2.Size = new System.Drawing.Size(112, 22);
            this.ultraNumericEditor2.TabIndex = 8;
            this.ultraNumericEditor2.TabStop = false;
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(8, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "O/T:";
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultraNumericEditor1.FormatString = "#,##0";
            this.ultraNumericEditor1.Location = new System.Drawing.Point(76, 76);
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.ReadOnly = true;
            this.ultraNumericEditor1.Size = new System.Drawing.Size(112, 22);
            this.ultraNumericEditor1.TabIndex = 6;
            this.ultraNumericEditor1.TabStop = false;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(8, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Kilometraje:";
            // 
            // ultraTextEditor3
            // 
            this.ultraTextEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultraTextEditor3.Location = new System.Drawing.Point(192, 52);
            this.ultraTextEditor3.Multiline = true;
            this.ultraTextEditor3.Name = "ultraTextEditor3";
            this.ultraTextEditor3.ReadOnly = true;
            this.ultraTextEditor3.Size = new System.Drawing.Size(348, 44);
            this.ultraTextEditor3.TabIndex = 4;
            this.ultraTextEditor3.TabStop = false;
            // 
            // ultraTextEditor2
            // 
            this.ultraTextEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultraTextEditor2.Location = new System.Drawing.Point(76, 52);
            this.ultraTextEditor2.Name = "ultraTextEditor2";
            this.ultraTextEditor2.ReadOnly = true;
            this.ultraTextEditor2.Size = new System.Drawing.Size(112, 22);
            this.ultraTextEditor2.TabIndex = 3;
            this.ultraTextEditor2.TabStop = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Vehiculo:";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
            this.ultraTextEditor1.Location = new System.Drawing.Point(76, 28);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Size = new System.Drawing.Size(464, 22);
            this.ultraTextEditor1.TabIndex = 1;
            this.ultraTextEditor1.TabStop = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(8, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 16);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Cliente:";
            // 
            // dsPlantillas2
            // 
            this.dsPlantillas2.DataSetName = "dsPlantillas";
            this.dsPlantillas2.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsOTVieja
            // 
            this.dsOTVieja.DataSetName = "dsOrdenTrabajo";
            this.dsOTVieja.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraPictureBox1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(556, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(314, 120);
            this.panel3.TabIndex = 1;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(314, 120);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grdServicios);
            this.panel4.Controls.Add(this.cmdExpand);
            this.panel4.Controls.Add(this.grdTrabajoSugerido);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(556, 120);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(314, 528);
            this.panel4.TabIndex = 2;
            // 
            // grdServicios
            // 
            this.grdServicios.DataMember = "servicio";
            this.grdServicios.DataSource = this.dsHojaInspeccion1;
            this.grdServicios.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdServicios.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Area";
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            ultraGridColumn12.Header.Caption = "Servicios";
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand5.UseRowLayout = true;
            ultraGridColumn16.Width = 168;
            ultraGridColumn17.Width = 167;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17});
            this.grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdServicios.DisplayLayout.GroupByBox.Hidden = true;
            this.grdServicios.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdServicios.DisplayLayout.GroupByBox.Style = Infragistics.Win.UltraWinGrid.GroupByBoxStyle.Compact;
            this.grdServicios.DisplayLayout.MaxColScrollRegions = 1;
            this.grdServicios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdServicios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdServicios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdServicios.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            this.grdServicios.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdServicios.DisplayLayout.Override.NullText = "";
            this.grdServicios.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdServicios.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdServicios.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdServicios.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdServicios.Location = new System.Drawing.Point(0, 0);
            this.grdServicios.Name = "grdServicios";
            this.grdServicios.Size = new System.Drawing.Size(314, 260);
            this.grdServicios.TabIndex = 3;
            // 
            // cmdExpand
            // 
            this.cmdExpand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmdExpand.FlatMode = true;
            this.cmdExpand.Location = new System.Drawing.Point(0, 260);
            this.cmdExpand.Name = "cmdExpand";
            this.cmdExpand.Size = new System.Drawing.Size(314, 28);
            this.cmdExpand.SupportThemes = false;
            this.cmdExpand.TabIndex = 2;
            this.cmdExpand.Text = "Ver Todos";
            this.cmdExpand.Click += new System.EventHandler(this.cmdExpand_Click);
            // 
            // grdTrabajoSugerido
            // 
            this.grdTrabajoSugerido.DataMember = "trabajosugerido";
            this.grdTrabajoSugerido.DataSource = this.dsOTVieja;
            this.grdTrabajoSugerido.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdTrabajoSugerido.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.Caption = "Producto";
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(109, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Header.Caption = "Autorizado";
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn25.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 0);
            ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn26.Header.Caption = "Cantidad A";
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(64, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.VisiblePosition = 10;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn28.Header.VisiblePosition = 11;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn29.Header.Caption = "Canc.";
            ultraGridColumn29.Header.VisiblePosition = 12;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 18;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Header.VisiblePosition = 6;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn31.RowLayoutColumnInfo.OriginX = 20;
            ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn32.RowLayoutColumnInfo.OriginX = 22;
            ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.RowLayoutColumnInfo.OriginX = 24;
            ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn34.RowLayoutColumnInfo.OriginX = 26;
            ultraGridColumn34.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn34.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn34.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.RowLayoutColumnInfo.OriginX = 28;
            ultraGridColumn35.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn35.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn35.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridBand7.UseRowLayout = true;
            this.grdTrabajoSugerido.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grdTrabajoSugerido.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdTrabajoSugerido.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdTrabajoSugerido.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdTrabajoSugerido.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdTrabajoSugerido.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdTrabajoSugerido.DisplayLayout.Override.NullText = "";
            this.grdTrabajoSugerido.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdTrabajoSugerido.Location = new System.Drawing.Point(0, 288);
            this.grdTrabajoSugerido.Name = "grdTrabajoSugerido";
            this.grdTrabajoSugerido.Size = new System.Drawing.Size(314, 240);
            this.grdTrabajoSugerido.TabIndex = 0;
            // 
            // dsPlantillasVieja
            // 
            this.dsPlantillasVieja.DataSetName = "dsPlantillas";
            this.dsPlantillasVieja.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // frmServicioVIP
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(870, 648);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmServicioVIP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mantenimiento Preventivo";
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddAreaServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPlantillas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillas2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOTVieja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrabajoSugerido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPlantillasVieja)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the order to save from the id in the first row of the order table, so that table
        /// must hold at least one row. Every template row flagged seleccionado in the current panel
        /// is queued in the mapper with its own mileage and one server timestamp shared by the
        /// whole batch; unselected rows are skipped, and if none are selected the mapper receives
        /// nothing.
        /// </summary>
        private void cmdAceptar_Click(object sender, System.EventArgs e)
        {
            this.otpMapper = new Galnelin.Core.Taller.OrdenTrabajo_PlantillaMapper(this.pscConnection);
            Galnelin.Core.Taller.OrdenTrabajo lOrdenTrabajo = new Galnelin.Core.Taller.OrdenTrabajo(this.pscConnection);
            lOrdenTrabajo.Codigo = ((Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;

            // Time is read from the server through the connection rather than the local clock, so
            // all queued templates carry the same value.
            DateTime ldFecha = Galnelin.Core.Tools.Now(this.pscConnection);
            foreach (Galnelin.WorkShop.DataSets.dsPlantillas.t_plantilla_vehiculoRow oPlantillaVehiculo in this.cServicioActual1.Plantilla.t_plantilla_vehiculo)
            {
                if (oPlantillaVehiculo.seleccionado)
                {
                    Galnelin.Core.Taller.OrdenTrabajoPlantilla oOTPlantilla = new Galnelin.Core.Taller.OrdenTrabajoPlantilla();
                    oOTPlantilla.PlantillaId = oPlantillaVehiculo.plantillaid;
                    oOTPlantilla.Kilometraje = oPlantillaVehiculo.kilometraje;
                    oOTPlantilla.Fecha = ldFecha;
                    this.otpMapper.Add(oOTPlantilla);
                }
            }

            // The transaction starts only after the queue is built; the mapper save and both
            // procedures run inside it, so a failure at any of these steps undoes all of them.
            PgSqlTransaction lTransaction = this.pscConnection.BeginTransaction();
            // A false result rolls back and shows the mapper's message; the form stays open so the
            // user can retry or cancel.
            if (!this.otpMapper.SalvarBaseDatos(lTransaction, lOrdenTrabajo))
            {
                lTransaction.Rollback();
                Galnelin.Bodega.AlertasSistema.NotSaved(this.otpMapper.Message);
                return;
            }

            // Both procedures take the same order id; the inspection-sheet procedure is executed
            // before the mileage calculation, and their results are not read.
            PgSqlCommand lCommand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM taller.core_sp_crear_hojainspeccion(:ordentrabajoid);", this.pscConnection, lTransaction);
            PgSqlCommand lckmCommand = new Devart.Data.PostgreSql.PgSqlCommand("SELECT * FROM taller.tools_sp_calcular_kilometrajes_vip(:ordentrabajoid);", this.pscConnection, lTransaction);

            lCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = lOrdenTrabajo.Codigo;
            lckmCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = lOrdenTrabajo.Codigo;

            try
            {
                lCommand.ExecuteScalar();
                lckmCommand.ExecuteScalar();
            }
            catch (PgSqlException lPgSqlException)
            {
                lTransaction.Rollback();
                Galnelin.Bodega.AlertasSistema.Error(lPgSqlException.Message);
                return;
            }
            // Commit happens only after the mapper and both procedures have succeeded; the OK
            // result then tells the caller the save went through, while the Cancel button returns
            // Cancel through its designer setting.
            lTransaction.Commit();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only the previous panel supplies an older order, so only here is the suggested-work grid
        /// bound to it and made visible.
        /// </summary>
        private void cServicioAnterior1_CambioDataSource()
        {
            this.grdServicios.DataSource = this.cServicioAnterior1.Inspeccion;
            this.ddAreaServicio.DataSource = this.cServicioAnterior1.Inspeccion;
            this.grdTrabajoSugerido.DataSource = this.cServicioAnterior1.OrdenTrabajoVieja;
            grdTrabajoSugerido.Visible = true;
        }

        /// <summary>
        /// The current and next panels have no older order to show, so the suggested-work grid is
        /// hidden and keeps whatever source it last had.
        /// </summary>
        private void cServicioActual1_CambioDataSource()
        {
            this.grdServicios.DataSource = this.cServicioActual1.Inspeccion;
            this.ddAreaServicio.DataSource = this.cServicioActual1.Inspeccion;
            grdTrabajoSugerido.Visible = false;
        }

        private void cServicioSiguiente1_CambioDataSource()
        {
            this.grdServicios.DataSource = this.cServicioSiguiente1.Inspeccion;
            this.ddAreaServicio.DataSource = this.cServicioSiguiente1.Inspeccion;
            grdTrabajoSugerido.Visible = false;
        }

        /// <summary>
        /// Passing true expands every row together with its child rows, not just the top level.
        /// </summary>
        private void cmdExpand_Click(object sender, System.EventArgs e)
        {
            this.grdServicios.Rows.ExpandAll(true);
        }
    }
}
