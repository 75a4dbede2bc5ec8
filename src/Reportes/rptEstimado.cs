/*
 * Builds a printable cost estimate for one work order. The report reads its header data, its
 * totals and the details of its two sub-reports from PostgreSQL functions. ReportStart looks up
 * the branch's tax ID and location, fills a table from taller.reportes_sp_estimado and binds the
 * report to it, then fills in the salesperson and the estimated labour time. FetchData hides the
 * discount rows when the record's discount is zero and clears bDescuento; Detail_Format then
 * builds the services and parts sub-reports, passing that flag on to the parts one.
 * Detail_BeforePrint stretches the column lines to the taller sub-report, and ReportEnd gives a
 * pooled connection back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Galnelin.WorkShop.Reportes
{
    /// <summary>
    /// Summary description for rptEstimado.
    /// </summary>
    public class rptEstimado : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Connection used by every query in the report. Depending on the constructor, it is either
        /// passed in by the caller or opened from cpPool.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        /// <summary>
        /// True only when the connection-string constructor opened the connection from the pool.
        /// ReportEnd closes the connection only in that case.
        /// </summary>
        private bool usaPool;
        private Galnelin.Core.ConnectionPool cpPool;
        /// <summary>
        /// Work order id. It is passed to the estimate function, the salesperson lookup, the time
        /// calculation and both sub-reports.
        /// </summary>
        int iOrdenTrabajo;
        System.Data.DataTable dtTable;
        string sSucursal;
        /// <summary>
        /// Type argument for taller.reportes_sp_estimado and the sub-reports. When
        /// bReporteEstimadoOT is set, the fixed value 4 is used instead.
        /// </summary>
        int iTipo;
        /// <summary>
        /// Starts true in every constructor. FetchData clears it when the record's discount is
        /// zero, and Detail_Format then tells the parts sub-report to drop its discount display.
        /// </summary>
        bool bDescuento;
        /// <summary>
        /// Set only by the constructor that takes a report name. It makes ReportStart and
        /// Detail_Format pass 4 as the type instead of iTipo.
        /// </summary>
        bool bReporteEstimadoOT;
        int Uno;


        /// <summary>
        /// Uses a connection owned by the caller, so ReportEnd leaves it open. The warranty text is
        /// queried here, during construction, so the connection must already be open when the
        /// report is created.
        /// </summary>
        public rptEstimado(Devart.Data.PostgreSql.PgSqlConnection pConnection,int pOrdenTrabajo,string pSucursal,int pTipo)
        {
			InitializeComponent();
            pscConnection = pConnection;
            usaPool = false;
            iOrdenTrabajo = pOrdenTrabajo;
            sSucursal = pSucursal;
            iTipo = pTipo;
            bDescuento = true;
            lblGarantia.Text = ObtenerLabelGarantiaEstimadoOT();
            dtTable = new System.Data.DataTable();

        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row from the warranty-text function.
        /// That value replaces the designer's default warranty wording.
        /// </summary>
        private string ObtenerLabelGarantiaEstimadoOT()
        {
           return new Devart.Data.PostgreSql.PgSqlCommand("select * from taller.sp_devuelve_text_garantia_estimado_ot ()", pscConnection).ExecuteScalar().ToString();
        }


        /// <summary>
        /// Opens its own connection from the pool for this connection string and sets usaPool, so
        /// ReportEnd returns the connection. This constructor does not query the warranty text, so
        /// lblGarantia keeps its designer text.
        /// </summary>
        public rptEstimado(string sConnectionstring,int pOrdenTrabajo, string pSucursal, int pTipo) 
        {
			InitializeComponent();
            cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnectionstring);
            pscConnection = cpPool.Open();
            usaPool = true;
            iOrdenTrabajo = pOrdenTrabajo;
            sSucursal = pSucursal;
            iTipo = pTipo;
            bDescuento = true;
            dtTable = new System.Data.DataTable();
            
        }

        /// <summary>
        /// Sets the title from pNombreReporte and turns on bReporteEstimadoOT, so type 4 is used
        /// throughout and iTipo is not needed. usaPool keeps its default false, so the caller keeps
        /// ownership of the connection.
        /// </summary>
        public rptEstimado(Devart.Data.PostgreSql.PgSqlConnection pConnection, int pOrdenTrabajo, string pSucursal,string pNombreReporte)
        {
			InitializeComponent();
            pscConnection = pConnection;
            iOrdenTrabajo = pOrdenTrabajo;
            sSucursal = pSucursal;
            lblNombreReporte.Text = pNombreReporte;
            bReporteEstimadoOT = true;
            bDescuento = true;
            dtTable = new System.Data.DataTable();
        }



        #region ActiveReport Designer generated code

        private GrapeCity.ActiveReports.SectionReportModel.Label lblNombreReporte;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRTN;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGarantia;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTiempoOperaciones;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line linea4;
        private GrapeCity.ActiveReports.SectionReportModel.Line linea3;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDireccion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txthora;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fecha1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape11;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox7;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox8;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox nombre1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox especificaciones1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox especificaciones2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox especificaciones3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape12;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label38;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox mecanico;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label39;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblCantidad;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPrecio;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label40;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label41;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label42;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label43;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label44;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label45;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label46;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line25;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line24;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grpCliente;
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport sServicios;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport sRepuestos;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line18;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line19;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line21;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotalD;
        private GrapeCity.ActiveReports.SectionReportModel.Line linea2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GroupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line23;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label29;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTotal;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDescuento;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSubTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDescuento;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblSubTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label36;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox subtotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label28;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape7;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGImpto;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGDesc;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGDesc;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGImpto;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTotal;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label27;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGImpto1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGImpto1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGTotal1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line22;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape10;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape9;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox15;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox16;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblText;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape8;

        /// <summary>
        /// Lays out the report on an 8.5 by 5.5 inch page: a page header with branch, customer and
        /// vehicle data; a detail band holding the services sub-report (left) and the parts
        /// sub-report (right), separated by vertical column lines; a group footer with the totals;
        /// and a page footer showing the page as "PAGINA n DE m". Text boxes with a DataField are
        /// filled from the same-named columns of dtTable. The events wired at the end connect this
        /// layout to the handlers below.
        /// </summary>
        public void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptEstimado));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.sServicios = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.sRepuestos = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.lblTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtTotalD = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.linea2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.linea4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.linea3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.lblText = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Shape8 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblNombreReporte = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDireccion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txthora = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.TextBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.fecha1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox7 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox8 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.nombre1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.especificaciones1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.especificaciones2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.especificaciones3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Shape12 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.mecanico = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCantidad = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPrecio = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label43 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label44 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label45 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label46 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtRTN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.TextBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.grpCliente = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.GroupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.txtTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDescuento = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSubTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDescuento = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSubTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.subtotal1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblGTotal = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGImpto = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGDesc = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.TextBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGDesc = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGImpto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGTotal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label27 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGImpto1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGImpto1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblGTotal1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGTotal1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Shape10 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape9 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Label28 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGarantia = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTiempoOperaciones = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNombreReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombre1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.especificaciones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.especificaciones2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.especificaciones3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mecanico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subtotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGImpto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGImpto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGImpto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGImpto1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGarantia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTiempoOperaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.sServicios,
            this.sRepuestos,
            this.Line2,
            this.Line14,
            this.Line16,
            this.Line17,
            this.Line18,
            this.Line19,
            this.Line20,
            this.Line21,
            this.lblTotal1,
            this.txtTotalD,
            this.linea2,
            this.line3,
            this.linea4,
            this.linea3});
            this.Detail.Height = 3.513021F;
            this.Detail.Name = "Detail";
            this.Detail.Format += new System.EventHandler(this.Detail_Format);
            this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
            // 
            // sServicios
            // 
            this.sServicios.CloseBorder = false;
            this.sServicios.Height = 3.5F;
            this.sServicios.Left = 0.0625F;
            this.sServicios.Name = "sServicios";
            this.sServicios.Report = null;
            this.sServicios.Top = 0F;
            this.sServicios.Width = 4F;
            // 
            // sRepuestos
            // 
            this.sRepuestos.CloseBorder = false;
            this.sRepuestos.Height = 3.5F;
            this.sRepuestos.Left = 4.0625F;
            this.sRepuestos.Name = "sRepuestos";
            this.sRepuestos.Report = null;
            this.sRepuestos.Top = 0F;
            this.sRepuestos.Width = 4.0625F;
            // 
            // Line2
            // 
            this.Line2.Height = 3.5F;
            this.Line2.Left = 7.417F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 0F;
            this.Line2.Width = 0F;
            this.Line2.X1 = 7.417F;
            this.Line2.X2 = 7.417F;
            this.Line2.Y1 = 0F;
            this.Line2.Y2 = 3.5F;
            // 
            // Line14
            // 
            this.Line14.Height = 3.5F;
            this.Line14.Left = 4.0625F;
            this.Line14.LineWeight = 1F;
            this.Line14.Name = "Line14";
            this.Line14.Top = 0F;
            this.Line14.Width = 0F;
            this.Line14.X1 = 4.0625F;
            this.Line14.X2 = 4.0625F;
            this.Line14.Y1 = 0F;
            this.Line14.Y2 = 3.5F;
            // 
            // Line16
            // 
            this.Line16.Height = 3.5F;
            this.Line16.Left = 4F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 0F;
            this.Line16.Width = 0F;
            this.Line16.X1 = 4F;
            this.Line16.X2 = 4F;
            this.Line16.Y1 = 0F;
            this.Line16.Y2 = 3.5F;
            // 
            // Line17
            // 
            this.Line17.Height = 3.5F;
            this.Line17.Left = 3.375F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 0F;
            this.Line17.Width = 0F;
            this.Line17.X1 = 3.375F;
            this.Line17.X2 = 3.375F;
            this.Line17.Y1 = 0F;
            this.Line17.Y2 = 3.5F;
            // 
            // Line18
            // 
            this.Line18.Height = 3.5F;
            this.Line18.Left = 2.8125F;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 0F;
            this.Line18.Width = 0F;
            this.Line18.X1 = 2.8125F;
            this.Line18.X2 = 2.8125F;
            this.Line18.Y1 = 0F;
            this.Line18.Y2 = 3.5F;
            // 
            // Line19
            // 
            this.Line19.Height = 3.5F;
            this.Line19.Left = 2.5625F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 0F;
            this.Line19.Width = 0F;
            this.Line19.X1 = 2.5625F;
            this.Line19.X2 = 2.5625F;
            this.Line19.Y1 = 0F;
            this.Line19.Y2 = 3.5F;
            // 
            // Line20
            // 
            this.Line20.Height = 3.5F;
            this.Line20.Left = 2.207F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 0F;
            this.Line20.Width = 0F;
            this.Line20.X1 = 2.207F;
            this.Line20.X2 = 2.207F;
            this.Line20.Y1 = 0F;
            this.Line20.Y2 = 3.5F;
            // 
            // Line21
            // 
            this.Line21.Height = 3.5F;
            this.Line21.Left = 0.0625F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 0F;
            this.Line21.Width = 0F;
            this.Line21.X1 = 0.0625F;
            this.Line21.X2 = 0.0625F;
            this.Line21.Y1 = 0F;
            this.Line21.Y2 = 3.5F;
            // 
            // lblTotal1
            // 
            this.lblTotal1.Height = 0.1875F;
            this.lblTotal1.HyperLink = "";
            this.lblTotal1.Left = 4.1875F;
            this.lblTotal1.Name = "lblTotal1";
            this.lblTotal1.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold";
            this.lblTotal1.Text = "Total";
            this.lblTotal1.Top = 2.6875F;
            this.lblTotal1.Visible = false;
            this.lblTotal1.Width = 1F;
            // 
            // txtTotalD
            // 
            this.txtTotalD.DataField = "total_repuestos";
            this.txtTotalD.Height = 0.1875F;
            this.txtTotalD.Left = 5.375F;
            this.txtTotalD.Name = "txtTotalD";
            this.txtTotalD.OutputFormat = resources.GetString("txtTotalD.OutputFormat");
            this.txtTotalD.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.txtTotalD.Text = "99,999.99";
            this.txtTotalD.Top = 2.6875F;
            this.txtTotalD.Visible = false;
            this.txtTotalD.Width = 1.125F;
            // 
            // linea2
            // 
            this.linea2.Height = 3.5F;
            this.linea2.Left = 8F;
            this.linea2.LineWeight = 1F;
            this.linea2.Name = "linea2";
            this.linea2.Top = 0F;
            this.linea2.Width = 0F;
            this.linea2.X1 = 8F;
            this.linea2.X2 = 8F;
            this.linea2.Y1 = 0F;
            this.linea2.Y2 = 3.5F;
            // 
            // line3
            // 
            this.line3.Height = 3.5F;
            this.line3.Left = 6.812F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.006F;
            this.line3.Width = 0F;
            this.line3.X1 = 6.812F;
            this.line3.X2 = 6.812F;
            this.line3.Y1 = 0.006F;
            this.line3.Y2 = 3.506F;
            // 
            // linea4
            // 
            this.linea4.Height = 3.5F;
            this.linea4.Left = 6.562F;
            this.linea4.LineWeight = 1F;
            this.linea4.Name = "linea4";
            this.linea4.Top = 0.007F;
            this.linea4.Width = 0F;
            this.linea4.X1 = 6.562F;
            this.linea4.X2 = 6.562F;
            this.linea4.Y1 = 0.007F;
            this.linea4.Y2 = 3.507F;
            // 
            // linea3
            // 
            this.linea3.Height = 3.5F;
            this.linea3.Left = 6.125F;
            this.linea3.LineWeight = 1F;
            this.linea3.Name = "linea3";
            this.linea3.Top = 0.007F;
            this.linea3.Width = 0F;
            this.linea3.X1 = 6.125F;
            this.linea3.X2 = 6.125F;
            this.linea3.Y1 = 0.007F;
            this.linea3.Y2 = 3.507F;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Height = 0F;
            this.ReportHeader.Name = "ReportHeader";
            this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblText,
            this.Shape8});
            this.ReportFooter.Height = 0.71875F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblText
            // 
            this.lblText.Height = 0.6875F;
            this.lblText.HyperLink = "";
            this.lblText.Left = 0.05208349F;
            this.lblText.Name = "lblText";
            this.lblText.Style = "";
            this.lblText.Text = "MAS TEXTO................................";
            this.lblText.Top = 0.015625F;
            this.lblText.Width = 8F;
            // 
            // Shape8
            // 
            this.Shape8.Height = 0.6875F;
            this.Shape8.Left = 0.05208349F;
            this.Shape8.Name = "Shape8";
            this.Shape8.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape8.Top = 0.015625F;
            this.Shape8.Width = 8F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Shape2,
            this.Shape3,
            this.Shape11,
            this.lblNombreReporte,
            this.Label6,
            this.TextBox2,
            this.Label2,
            this.txtDireccion,
            this.TextBox1,
            this.Label3,
            this.Label5,
            this.txthora,
            this.TextBox4,
            this.Label7,
            this.fecha1,
            this.Shape1,
            this.Label8,
            this.TextBox5,
            this.Label9,
            this.TextBox6,
            this.Label10,
            this.TextBox7,
            this.Label11,
            this.TextBox8,
            this.Label12,
            this.TextBox9,
            this.Label14,
            this.nombre1,
            this.Label15,
            this.Label16,
            this.Label17,
            this.especificaciones1,
            this.especificaciones2,
            this.especificaciones3,
            this.Shape12,
            this.Label38,
            this.mecanico,
            this.Label39,
            this.lblCantidad,
            this.lblPrecio,
            this.Label40,
            this.Label41,
            this.Label42,
            this.Label43,
            this.Label44,
            this.Label45,
            this.Label46,
            this.Line25,
            this.Line24,
            this.txtRTN,
            this.label1,
            this.picture1});
            this.PageHeader.Height = 3.0205F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Format += new System.EventHandler(this.PageHeader_Format);
            this.PageHeader.BeforePrint += new System.EventHandler(this.PageHeader_BeforePrint);
            // 
            // Shape2
            // 
            this.Shape2.Height = 0.75F;
            this.Shape2.Left = 0F;
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape2.Top = 1.3125F;
            this.Shape2.Width = 8.0625F;
            // 
            // Shape3
            // 
            this.Shape3.Height = 0.375F;
            this.Shape3.Left = 0F;
            this.Shape3.Name = "Shape3";
            this.Shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape3.Top = 2.135417F;
            this.Shape3.Width = 8.0625F;
            // 
            // Shape11
            // 
            this.Shape11.Height = 0.5F;
            this.Shape11.Left = 1.8125F;
            this.Shape11.Name = "Shape11";
            this.Shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape11.Top = 0.8125F;
            this.Shape11.Width = 5.25F;
            // 
            // lblNombreReporte
            // 
            this.lblNombreReporte.Height = 0.25F;
            this.lblNombreReporte.HyperLink = "";
            this.lblNombreReporte.Left = 1.8125F;
            this.lblNombreReporte.Name = "lblNombreReporte";
            this.lblNombreReporte.Style = "font-family: Tahoma; font-size: 17pt; font-weight: bold; text-align: center; vertical-align: middle; ddo-char-set: 1";
            this.lblNombreReporte.Text = "Estimado";
            this.lblNombreReporte.Top = 0.8333333F;
            this.lblNombreReporte.Width = 3.8125F;
            // 
            // Label6
            // 
            this.Label6.Height = 0.25F;
            this.Label6.HyperLink = "";
            this.Label6.Left = 1.8125F;
            this.Label6.Name = "Label6";
            this.Label6.Style = "font-family: Tahoma; font-size: 11.25pt; font-weight: bold; text-align: right; vertical-align: middle";
            this.Label6.Text = "O/T #";
            this.Label6.Top = 1.0625F;
            this.Label6.Width = 0.5625F;
            // 
            // TextBox2
            // 
            this.TextBox2.DataField = "numero_estimado";
            this.TextBox2.Height = 0.25F;
            this.TextBox2.Left = 4.625F;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.OutputFormat = resources.GetString("TextBox2.OutputFormat");
            this.TextBox2.Style = "font-family: Tahoma; font-size: 14.25pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.TextBox2.Text = "9999";
            this.TextBox2.Top = 1.0625F;
            this.TextBox2.Visible = false;
            this.TextBox2.Width = 1F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.25F;
            this.Label2.HyperLink = "";
            this.Label2.Left = 1.8125F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-family: Tahoma; font-size: 14.25pt; font-weight: bold; text-align: center";
            this.Label2.Text = "Taller Ejemplo S.A.";
            this.Label2.Top = 0F;
            this.Label2.Width = 4.8125F;
            // 
            // txtDireccion
            // 
            this.txtDireccion.CanGrow = false;
            this.txtDireccion.Height = 0.625F;
            this.txtDireccion.Left = 1.8125F;
            this.txtDireccion.Name = "txtDireccion";
            this.txtDireccion.Style = "font-family: Tahoma; font-size: 9pt; text-align: center";
            this.txtDireccion.Text = "TextBox1";
            this.txtDireccion.Top = 0.1875F;
            this.txtDireccion.Width = 4.8125F;
            // 
            // TextBox1
            // 
            this.TextBox1.DataField = "fecha";
            this.TextBox1.Height = 0.25F;
            this.TextBox1.Left = 6.125F;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
            this.TextBox1.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.TextBox1.Text = null;
            this.TextBox1.Top = 0.8125F;
            this.TextBox1.Width = 0.9375F;
            // 
            // Label3
            // 
            this.Label3.Height = 0.25F;
            this.Label3.HyperLink = "";
            this.Label3.Left = 5.625F;
            this.Label3.Name = "Label3";
            this.Label3.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.Label3.Text = "Fecha:";
            this.Label3.Top = 0.8125F;
            this.Label3.Width = 0.5F;
            // 
            // Label5
            // 
            this.Label5.Height = 0.25F;
            this.Label5.HyperLink = "";
            this.Label5.Left = 5.625F;
            this.Label5.Name = "Label5";
            this.Label5.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.Label5.Text = "Hora:";
            this.Label5.Top = 1.0625F;
            this.Label5.Width = 0.5F;
            // 
            // txthora
            // 
            this.txthora.Height = 0.25F;
            this.txthora.Left = 6.125F;
            this.txthora.Name = "txthora";
            this.txthora.OutputFormat = resources.GetString("txthora.OutputFormat");
            this.txthora.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.txthora.Text = null;
            this.txthora.Top = 1.0625F;
            this.txthora.Width = 0.9375F;
            // 
            // TextBox4
            // 
            this.TextBox4.DataField = "ordentrabajoid";
            this.TextBox4.Height = 0.25F;
            this.TextBox4.Left = 2.375F;
            this.TextBox4.Name = "TextBox4";
            this.TextBox4.OutputFormat = resources.GetString("TextBox4.OutputFormat");
            this.TextBox4.Style = "font-family: Tahoma; font-size: 11.25pt; font-weight: bold; text-align: left; vertical-align: middle";
            this.TextBox4.Text = "9999";
            this.TextBox4.Top = 1.0625F;
            this.TextBox4.Width = 1.125F;
            // 
            // Label7
            // 
            this.Label7.Height = 0.1875F;
            this.Label7.HyperLink = "";
            this.Label7.Left = 7.0625F;
            this.Label7.Name = "Label7";
            this.Label7.Style = "font-family: Tahoma; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.Label7.Text = "Cono";
            this.Label7.Top = 0.8125F;
            this.Label7.Width = 1F;
            // 
            // fecha1
            // 
            this.fecha1.DataField = "conito";
            this.fecha1.Height = 0.1875F;
            this.fecha1.Left = 7.0625F;
            this.fecha1.Name = "fecha1";
            this.fecha1.OutputFormat = resources.GetString("fecha1.OutputFormat");
            this.fecha1.Style = "font-family: Tahoma; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle";
            this.fecha1.Text = "99A";
            this.fecha1.Top = 1F;
            this.fecha1.Width = 1F;
            // 
            // Shape1
            // 
            this.Shape1.Height = 0.5F;
            this.Shape1.Left = 7.0625F;
            this.Shape1.Name = "Shape1";
            this.Shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape1.Top = 0.8125F;
            this.Shape1.Width = 1F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1875F;
            this.Label8.HyperLink = "";
            this.Label8.Left = 0.05208333F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label8.Text = "Cliente:";
            this.Label8.Top = 1.3125F;
            this.Label8.Width = 0.6875F;
            // 
            // TextBox5
            // 
            this.TextBox5.DataField = "nombre";
            this.TextBox5.Height = 0.1875F;
            this.TextBox5.Left = 0.75F;
            this.TextBox5.Name = "TextBox5";
            this.TextBox5.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.TextBox5.Text = null;
            this.TextBox5.Top = 1.3125F;
            this.TextBox5.Width = 5.3125F;
            // 
            // Label9
            // 
            this.Label9.Height = 0.1875F;
            this.Label9.HyperLink = "";
            this.Label9.Left = 6.0625F;
            this.Label9.Name = "Label9";
            this.Label9.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label9.Text = "Telefonos:";
            this.Label9.Top = 1.3125F;
            this.Label9.Width = 0.6875F;
            // 
            // TextBox6
            // 
            this.TextBox6.DataField = "telefonos";
            this.TextBox6.Height = 0.75F;
            this.TextBox6.Left = 6.75F;
            this.TextBox6.Name = "TextBox6";
            this.TextBox6.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.TextBox6.Text = null;
            this.TextBox6.Top = 1.3125F;
            this.TextBox6.Width = 1.3125F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.1875F;
            this.Label10.HyperLink = "";
            this.Label10.Left = 0.0625F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label10.Text = "Dirección:";
            this.Label10.Top = 1.5F;
            this.Label10.Width = 0.6875F;
            // 
            // TextBox7
            // 
            this.TextBox7.DataField = "direccion";
            this.TextBox7.Height = 0.1875F;
            this.TextBox7.Left = 0.75F;
            this.TextBox7.Name = "TextBox7";
            this.TextBox7.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.TextBox7.Text = null;
            this.TextBox7.Top = 1.5F;
            this.TextBox7.Width = 6F;
            // 
            // Label11
            // 
            this.Label11.Height = 0.1875F;
            this.Label11.HyperLink = "";
            this.Label11.Left = 0.0625F;
            this.Label11.Name = "Label11";
            this.Label11.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label11.Text = "Correo Electronico:";
            this.Label11.Top = 1.6875F;
            this.Label11.Width = 1.1875F;
            // 
            // TextBox8
            // 
            this.TextBox8.DataField = "email";
            this.TextBox8.Height = 0.1875F;
            this.TextBox8.Left = 1.25F;
            this.TextBox8.Name = "TextBox8";
            this.TextBox8.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.TextBox8.Text = null;
            this.TextBox8.Top = 1.6875F;
            this.TextBox8.Width = 5.5F;
            // 
            // Label12
            // 
            this.Label12.Height = 0.1875F;
            this.Label12.HyperLink = "";
            this.Label12.Left = 0.0625F;
            this.Label12.Name = "Label12";
            this.Label12.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label12.Text = "Atención:";
            this.Label12.Top = 1.875F;
            this.Label12.Width = 0.6875F;
            // 
            // TextBox9
            // 
            this.TextBox9.DataField = "nombre_contacto";
            this.TextBox9.Height = 0.1875F;
            this.TextBox9.Left = 0.75F;
            this.TextBox9.Name = "TextBox9";
            this.TextBox9.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.TextBox9.Text = null;
            this.TextBox9.Top = 1.875F;
            this.TextBox9.Width = 6F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1875F;
            this.Label14.HyperLink = "";
            this.Label14.Left = 0.0625F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label14.Text = "Vehiculo:";
            this.Label14.Top = 2.125F;
            this.Label14.Width = 0.6875F;
            // 
            // nombre1
            // 
            this.nombre1.DataField = "especificacion_desc";
            this.nombre1.Height = 0.1875F;
            this.nombre1.Left = 0.7604167F;
            this.nombre1.Name = "nombre1";
            this.nombre1.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.nombre1.Text = null;
            this.nombre1.Top = 2.125F;
            this.nombre1.Width = 7.302083F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1875F;
            this.Label15.HyperLink = "";
            this.Label15.Left = 0.0625F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label15.Text = "Placa:";
            this.Label15.Top = 2.3125F;
            this.Label15.Width = 0.6875F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1875F;
            this.Label16.HyperLink = "";
            this.Label16.Left = 1.8125F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label16.Text = "Vin:";
            this.Label16.Top = 2.3125F;
            this.Label16.Visible = false;
            this.Label16.Width = 0.6875F;
            // 
            // Label17
            // 
            this.Label17.Height = 0.1875F;
            this.Label17.HyperLink = "";
            this.Label17.Left = 4.5F;
            this.Label17.Name = "Label17";
            this.Label17.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label17.Text = "Odometro:";
            this.Label17.Top = 2.3125F;
            this.Label17.Width = 0.8125F;
            // 
            // especificaciones1
            // 
            this.especificaciones1.DataField = "placa";
            this.especificaciones1.Height = 0.1875F;
            this.especificaciones1.Left = 0.75F;
            this.especificaciones1.Name = "especificaciones1";
            this.especificaciones1.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.especificaciones1.Text = null;
            this.especificaciones1.Top = 2.3125F;
            this.especificaciones1.Width = 1.0625F;
            // 
            // especificaciones2
            // 
            this.especificaciones2.DataField = "var2";
            this.especificaciones2.Height = 0.1875F;
            this.especificaciones2.Left = 2.5F;
            this.especificaciones2.Name = "especificaciones2";
            this.especificaciones2.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.especificaciones2.Text = null;
            this.especificaciones2.Top = 2.3125F;
            this.especificaciones2.Visible = false;
            this.especificaciones2.Width = 2F;
            // 
            // especificaciones3
            // 
            this.especificaciones3.DataField = "kilometraje";
            this.especificaciones3.Height = 0.1875F;
            this.especificaciones3.Left = 5.3125F;
            this.especificaciones3.Name = "especificaciones3";
            this.especificaciones3.OutputFormat = resources.GetString("especificaciones3.OutputFormat");
            this.especificaciones3.Style = "font-family: Tahoma; font-size: 9.75pt; text-align: right";
            this.especificaciones3.Text = null;
            this.especificaciones3.Top = 2.3125F;
            this.especificaciones3.Width = 1F;
            // 
            // Shape12
            // 
            this.Shape12.Height = 0.2604167F;
            this.Shape12.Left = 0F;
            this.Shape12.Name = "Shape12";
            this.Shape12.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape12.Top = 2.5625F;
            this.Shape12.Width = 8.0625F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.1875F;
            this.Label38.HyperLink = "";
            this.Label38.Left = 0.0625F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label38.Text = "Vendedor:";
            this.Label38.Top = 2.5925F;
            this.Label38.Width = 0.6875F;
            // 
            // mecanico
            // 
            this.mecanico.Height = 0.1875F;
            this.mecanico.Left = 0.75F;
            this.mecanico.Name = "mecanico";
            this.mecanico.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.mecanico.Text = null;
            this.mecanico.Top = 2.5925F;
            this.mecanico.Width = 5.3125F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.1875F;
            this.Label39.HyperLink = "";
            this.Label39.Left = 4.0625F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "background-color: Gainsboro; font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: left";
            this.Label39.Text = "  Repuestos";
            this.Label39.Top = 2.828125F;
            this.Label39.Width = 3.9375F;
            // 
            // lblCantidad
            // 
            this.lblCantidad.Height = 0.1875F;
            this.lblCantidad.HyperLink = "";
            this.lblCantidad.Left = 6.072917F;
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
            this.lblCantidad.Text = "";
            this.lblCantidad.Top = 2.828125F;
            this.lblCantidad.Width = 0.2083333F;
            // 
            // lblPrecio
            // 
            this.lblPrecio.Height = 0.1875F;
            this.lblPrecio.HyperLink = "";
            this.lblPrecio.Left = 6.25F;
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.lblPrecio.Text = "C";
            this.lblPrecio.Top = 2.828F;
            this.lblPrecio.Width = 0.5F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.1875F;
            this.Label40.HyperLink = "";
            this.Label40.Left = 7.416667F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
            this.Label40.Text = "Total";
            this.Label40.Top = 2.828125F;
            this.Label40.Width = 0.5F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.1875F;
            this.Label41.HyperLink = "";
            this.Label41.Left = 6.812F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.Label41.Text = "Precio";
            this.Label41.Top = 2.828F;
            this.Label41.Width = 0.5F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.1875F;
            this.Label42.HyperLink = "";
            this.Label42.Left = 0.052F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "background-color: Gainsboro; font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: left";
            this.Label42.Text = "  Inspecciones y Servicios";
            this.Label42.Top = 2.828F;
            this.Label42.Width = 3.9375F;
            // 
            // Label43
            // 
            this.Label43.Height = 0.1875F;
            this.Label43.HyperLink = "";
            this.Label43.Left = 2.312F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
            this.Label43.Text = "H";
            this.Label43.Top = 2.833F;
            this.Label43.Width = 0.1875F;
            // 
            // Label44
            // 
            this.Label44.Height = 0.1875F;
            this.Label44.HyperLink = "";
            this.Label44.Left = 2.614583F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
            this.Label44.Text = "C";
            this.Label44.Top = 2.828125F;
            this.Label44.Width = 0.1875F;
            // 
            // Label45
            // 
            this.Label45.Height = 0.1875F;
            this.Label45.HyperLink = "";
            this.Label45.Left = 2.864583F;
            this.Label45.Name = "Label45";
            this.Label45.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
            this.Label45.Text = "Precio";
            this.Label45.Top = 2.828125F;
            this.Label45.Width = 0.5F;
            // 
            // Label46
            // 
            this.Label46.Height = 0.1875F;
            this.Label46.HyperLink = "";
            this.Label46.Left = 3.348958F;
            this.Label46.Name = "Label46";
            this.Label46.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
            this.Label46.Text = "Total";
            this.Label46.Top = 2.828125F;
            this.Label46.Width = 0.625F;
            // 
            // Line25
            // 
            this.Line25.Height = 0F;
            this.Line25.Left = 0.06770837F;
            this.Line25.LineWeight = 1F;
            this.Line25.Name = "Line25";
            this.Line25.Top = 3.015625F;
            this.Line25.Width = 3.921875F;
            this.Line25.X1 = 0.06770837F;
            this.Line25.X2 = 3.989583F;
            this.Line25.Y1 = 3.015625F;
            this.Line25.Y2 = 3.015625F;
            // 
            // Line24
            // 
            this.Line24.Height = 0F;
            this.Line24.Left = 4.0625F;
            this.Line24.LineWeight = 1F;
            this.Line24.Name = "Line24";
            this.Line24.Top = 3.015625F;
            this.Line24.Width = 3.9375F;
            this.Line24.X1 = 4.0625F;
            this.Line24.X2 = 8F;
            this.Line24.Y1 = 3.015625F;
            this.Line24.Y2 = 3.015625F;
            // 
            // txtRTN
            // 
            this.txtRTN.CanGrow = false;
            this.txtRTN.Height = 0.1875F;
            this.txtRTN.Left = 6.59375F;
            this.txtRTN.Name = "txtRTN";
            this.txtRTN.Style = "font-family: Tahoma; font-size: 9pt; text-align: right";
            this.txtRTN.Text = "RTN: ";
            this.txtRTN.Top = 0.0625F;
            this.txtRTN.Width = 1.4375F;
            // 
            // label1
            // 
            this.label1.Height = 0.1875F;
            this.label1.HyperLink = "";
            this.label1.Left = 5.937F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: right";
            this.label1.Text = "Hrs";
            this.label1.Top = 2.812F;
            this.label1.Width = 0.5F;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.TextBox15,
            this.Label31,
            this.Label32,
            this.TextBox16});
            this.PageFooter.Height = 0.2076389F;
            this.PageFooter.Name = "PageFooter";
            // 
            // TextBox15
            // 
            this.TextBox15.Height = 0.1875F;
            this.TextBox15.Left = 7.0625F;
            this.TextBox15.Name = "TextBox15";
            this.TextBox15.Style = "font-family: Tahoma; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
            this.TextBox15.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.TextBox15.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.TextBox15.Text = "TextBox15";
            this.TextBox15.Top = 0F;
            this.TextBox15.Width = 0.25F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1875F;
            this.Label31.HyperLink = "";
            this.Label31.Left = 6.5625F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "font-family: Tahoma; font-size: 9.75pt; ddo-char-set: 1";
            this.Label31.Text = "PAGINA ";
            this.Label31.Top = 0F;
            this.Label31.Width = 0.5F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1875F;
            this.Label32.HyperLink = "";
            this.Label32.Left = 7.3125F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-family: Tahoma; font-size: 9.75pt; ddo-char-set: 1";
            this.Label32.Text = "DE ";
            this.Label32.Top = 0F;
            this.Label32.Width = 0.25F;
            // 
            // TextBox16
            // 
            this.TextBox16.Height = 0.1875F;
            this.TextBox16.Left = 7.5625F;
            this.TextBox16.Name = "TextBox16";
            this.TextBox16.Style = "font-family: Tahoma; font-size: 9.75pt; text-align: left; ddo-char-set: 1";
            this.TextBox16.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
            this.TextBox16.Text = "TextBox16";
            this.TextBox16.Top = 0F;
            this.TextBox16.Width = 0.4375F;
            // 
            // grpCliente
            // 
            this.grpCliente.Height = 0F;
            this.grpCliente.Name = "grpCliente";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape4,
            this.Line23,
            this.Label29,
            this.Shape6,
            this.txtTotal,
            this.txtDescuento,
            this.txtSubTotal,
            this.lblTotal,
            this.lblDescuento,
            this.lblSubTotal,
            this.Label36,
            this.subtotal1,
            this.Shape7,
            this.lblGTotal,
            this.lblGImpto,
            this.lblGDesc,
            this.Label23,
            this.TextBox11,
            this.txtGDesc,
            this.txtGImpto,
            this.txtGTotal,
            this.Line1,
            this.Label27,
            this.lblGImpto1,
            this.txtGImpto1,
            this.lblGTotal1,
            this.txtGTotal1,
            this.Line22,
            this.Shape10,
            this.Shape9,
            this.Label28,
            this.lblGarantia,
            this.lblTiempoOperaciones});
            this.GroupFooter1.Height = 2.5F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // shape4
            // 
            this.shape4.Height = 1.687F;
            this.shape4.Left = 0.062F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.shape4.Top = 0.625F;
            this.shape4.Width = 3.573F;
            // 
            // Line23
            // 
            this.Line23.Height = 0F;
            this.Line23.Left = 0.0625F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0F;
            this.Line23.Width = 7.9375F;
            this.Line23.X1 = 0.0625F;
            this.Line23.X2 = 8F;
            this.Line23.Y1 = 0F;
            this.Line23.Y2 = 0F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.375F;
            this.Label29.HyperLink = "";
            this.Label29.Left = 5.25F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-family: Tahoma; font-size: 9.75pt";
            this.Label29.Text = "Autorizo este estimado y en caso de un cambio de ± Lps.";
            this.Label29.Top = 2.125F;
            this.Label29.Width = 2.75F;
            // 
            // Shape6
            // 
            this.Shape6.Height = 1.0625F;
            this.Shape6.Left = 5.25F;
            this.Shape6.Name = "Shape6";
            this.Shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape6.Top = 0.625F;
            this.Shape6.Width = 2.75F;
            // 
            // txtTotal
            // 
            this.txtTotal.DataField = "total_repuestos";
            this.txtTotal.Height = 0.1875F;
            this.txtTotal.Left = 6.25F;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.OutputFormat = resources.GetString("txtTotal.OutputFormat");
            this.txtTotal.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.txtTotal.Text = "99,999.99";
            this.txtTotal.Top = 0.375F;
            this.txtTotal.Width = 1.75F;
            // 
            // txtDescuento
            // 
            this.txtDescuento.DataField = "descuento_repuestos";
            this.txtDescuento.Height = 0.1875F;
            this.txtDescuento.Left = 6.25F;
            this.txtDescuento.Name = "txtDescuento";
            this.txtDescuento.OutputFormat = resources.GetString("txtDescuento.OutputFormat");
            this.txtDescuento.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.txtDescuento.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtDescuento.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtDescuento.Text = "99,999.99";
            this.txtDescuento.Top = 0.1875F;
            this.txtDescuento.Width = 1.75F;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.DataField = "subtotal_repuestos";
            this.txtSubTotal.Height = 0.1875F;
            this.txtSubTotal.Left = 6.25F;
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.OutputFormat = resources.GetString("txtSubTotal.OutputFormat");
            this.txtSubTotal.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.txtSubTotal.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtSubTotal.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.txtSubTotal.Text = "99,999.99";
            this.txtSubTotal.Top = 0F;
            this.txtSubTotal.Width = 1.75F;
            // 
            // lblTotal
            // 
            this.lblTotal.Height = 0.1875F;
            this.lblTotal.HyperLink = "";
            this.lblTotal.Left = 4.125F;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold";
            this.lblTotal.Text = "Total";
            this.lblTotal.Top = 0.375F;
            this.lblTotal.Width = 1F;
            // 
            // lblDescuento
            // 
            this.lblDescuento.Height = 0.1875F;
            this.lblDescuento.HyperLink = "";
            this.lblDescuento.Left = 4.125F;
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold";
            this.lblDescuento.Text = "Usted Se Ahorra en Partes:";
            this.lblDescuento.Top = 0.1875F;
            this.lblDescuento.Width = 1.875F;
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Height = 0.1875F;
            this.lblSubTotal.HyperLink = "";
            this.lblSubTotal.Left = 4.125F;
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold";
            this.lblSubTotal.Text = "Sub Total";
            this.lblSubTotal.Top = 0F;
            this.lblSubTotal.Width = 1F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1875F;
            this.Label36.HyperLink = "";
            this.Label36.Left = 0.125F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold";
            this.Label36.Text = "Total";
            this.Label36.Top = 0.375F;
            this.Label36.Width = 1F;
            // 
            // subtotal1
            // 
            this.subtotal1.DataField = "subtotal_servicios";
            this.subtotal1.Height = 0.1875F;
            this.subtotal1.Left = 1.9375F;
            this.subtotal1.Name = "subtotal1";
            this.subtotal1.OutputFormat = resources.GetString("subtotal1.OutputFormat");
            this.subtotal1.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.subtotal1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.subtotal1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.subtotal1.Text = "99,999.99";
            this.subtotal1.Top = 0.375F;
            this.subtotal1.Width = 2F;
            // 
            // Shape7
            // 
            this.Shape7.Height = 1.6875F;
            this.Shape7.Left = 3.6875F;
            this.Shape7.Name = "Shape7";
            this.Shape7.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape7.Top = 0.625F;
            this.Shape7.Width = 1.5F;
            // 
            // lblGTotal
            // 
            this.lblGTotal.Height = 0.25F;
            this.lblGTotal.HyperLink = "";
            this.lblGTotal.Left = 5.3125F;
            this.lblGTotal.Name = "lblGTotal";
            this.lblGTotal.Style = "font-family: Tahoma; font-size: 12pt; font-weight: bold";
            this.lblGTotal.Text = "Total:";
            this.lblGTotal.Top = 1.375F;
            this.lblGTotal.Width = 0.8125F;
            // 
            // lblGImpto
            // 
            this.lblGImpto.Height = 0.25F;
            this.lblGImpto.HyperLink = "";
            this.lblGImpto.Left = 5.3125F;
            this.lblGImpto.Name = "lblGImpto";
            this.lblGImpto.Style = "font-family: Tahoma; font-size: 12pt";
            this.lblGImpto.Text = "Impuesto:";
            this.lblGImpto.Top = 1.125F;
            this.lblGImpto.Width = 0.8125F;
            // 
            // lblGDesc
            // 
            this.lblGDesc.Height = 0.25F;
            this.lblGDesc.HyperLink = "";
            this.lblGDesc.Left = 5.3125F;
            this.lblGDesc.Name = "lblGDesc";
            this.lblGDesc.Style = "font-family: Tahoma; font-size: 12pt";
            this.lblGDesc.Text = "Usted Ahorra:";
            this.lblGDesc.Top = 0.875F;
            this.lblGDesc.Width = 1.1875F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.25F;
            this.Label23.HyperLink = "";
            this.Label23.Left = 5.3125F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "font-family: Tahoma; font-size: 12pt";
            this.Label23.Text = "Sub Total:";
            this.Label23.Top = 0.625F;
            this.Label23.Width = 0.8125F;
            // 
            // TextBox11
            // 
            this.TextBox11.DataField = "subtotal";
            this.TextBox11.Height = 0.25F;
            this.TextBox11.Left = 6.125F;
            this.TextBox11.Name = "TextBox11";
            this.TextBox11.OutputFormat = resources.GetString("TextBox11.OutputFormat");
            this.TextBox11.Style = "font-family: Tahoma; font-size: 12pt; text-align: right";
            this.TextBox11.Text = "9,999,999.99";
            this.TextBox11.Top = 0.625F;
            this.TextBox11.Width = 1.875F;
            // 
            // txtGDesc
            // 
            this.txtGDesc.DataField = "descuento";
            this.txtGDesc.Height = 0.25F;
            this.txtGDesc.Left = 6.5F;
            this.txtGDesc.Name = "txtGDesc";
            this.txtGDesc.OutputFormat = resources.GetString("txtGDesc.OutputFormat");
            this.txtGDesc.Style = "font-family: Tahoma; font-size: 12pt; text-align: right";
            this.txtGDesc.Text = "9,999,999.99";
            this.txtGDesc.Top = 0.875F;
            this.txtGDesc.Width = 1.5F;
            // 
            // txtGImpto
            // 
            this.txtGImpto.DataField = "impuesto";
            this.txtGImpto.Height = 0.25F;
            this.txtGImpto.Left = 6.125F;
            this.txtGImpto.Name = "txtGImpto";
            this.txtGImpto.OutputFormat = resources.GetString("txtGImpto.OutputFormat");
            this.txtGImpto.Style = "font-family: Tahoma; font-size: 12pt; text-align: right";
            this.txtGImpto.Text = "9,999,999.99";
            this.txtGImpto.Top = 1.125F;
            this.txtGImpto.Width = 1.875F;
            // 
            // txtGTotal
            // 
            this.txtGTotal.DataField = "total";
            this.txtGTotal.Height = 0.25F;
            this.txtGTotal.Left = 6.125F;
            this.txtGTotal.Name = "txtGTotal";
            this.txtGTotal.OutputFormat = resources.GetString("txtGTotal.OutputFormat");
            this.txtGTotal.Style = "font-family: Tahoma; font-size: 12pt; font-weight: bold; text-align: right";
            this.txtGTotal.Text = "9,999,999.99";
            this.txtGTotal.Top = 1.375F;
            this.txtGTotal.Width = 1.875F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 5.5F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 2.125F;
            this.Line1.Width = 2.5F;
            this.Line1.X1 = 5.5F;
            this.Line1.X2 = 8F;
            this.Line1.Y1 = 2.125F;
            this.Line1.Y2 = 2.125F;
            // 
            // Label27
            // 
            this.Label27.Height = 0.4375F;
            this.Label27.HyperLink = "";
            this.Label27.Left = 5.25F;
            this.Label27.Name = "Label27";
            this.Label27.Style = "font-family: Tahoma; font-size: 26.25pt; font-weight: bold";
            this.Label27.Text = "X";
            this.Label27.Top = 1.6875F;
            this.Label27.Width = 0.375F;
            // 
            // lblGImpto1
            // 
            this.lblGImpto1.Height = 0.25F;
            this.lblGImpto1.HyperLink = "";
            this.lblGImpto1.Left = 5.3125F;
            this.lblGImpto1.Name = "lblGImpto1";
            this.lblGImpto1.Style = "font-family: Tahoma; font-size: 12pt";
            this.lblGImpto1.Text = "Impuesto:";
            this.lblGImpto1.Top = 1F;
            this.lblGImpto1.Visible = false;
            this.lblGImpto1.Width = 0.8125F;
            // 
            // txtGImpto1
            // 
            this.txtGImpto1.DataField = "impuesto";
            this.txtGImpto1.Height = 0.25F;
            this.txtGImpto1.Left = 6.125F;
            this.txtGImpto1.Name = "txtGImpto1";
            this.txtGImpto1.OutputFormat = resources.GetString("txtGImpto1.OutputFormat");
            this.txtGImpto1.Style = "font-family: Tahoma; font-size: 12pt; text-align: right";
            this.txtGImpto1.Text = "9,999,999.99";
            this.txtGImpto1.Top = 1F;
            this.txtGImpto1.Visible = false;
            this.txtGImpto1.Width = 1.875F;
            // 
            // lblGTotal1
            // 
            this.lblGTotal1.Height = 0.25F;
            this.lblGTotal1.HyperLink = "";
            this.lblGTotal1.Left = 5.3125F;
            this.lblGTotal1.Name = "lblGTotal1";
            this.lblGTotal1.Style = "font-family: Tahoma; font-size: 12pt; font-weight: bold";
            this.lblGTotal1.Text = "Total:";
            this.lblGTotal1.Top = 1.375F;
            this.lblGTotal1.Visible = false;
            this.lblGTotal1.Width = 0.8125F;
            // 
            // txtGTotal1
            // 
            this.txtGTotal1.DataField = "total";
            this.txtGTotal1.Height = 0.25F;
            this.txtGTotal1.Left = 6.125F;
            this.txtGTotal1.Name = "txtGTotal1";
            this.txtGTotal1.OutputFormat = resources.GetString("txtGTotal1.OutputFormat");
            this.txtGTotal1.Style = "font-family: Tahoma; font-size: 12pt; font-weight: bold; text-align: right";
            this.txtGTotal1.Text = "9,999,999.99";
            this.txtGTotal1.Top = 1.375F;
            this.txtGTotal1.Visible = false;
            this.txtGTotal1.Width = 1.875F;
            // 
            // Line22
            // 
            this.Line22.Height = 0F;
            this.Line22.Left = 6.3125F;
            this.Line22.LineWeight = 1F;
            this.Line22.Name = "Line22";
            this.Line22.Top = 2.4375F;
            this.Line22.Width = 1.6875F;
            this.Line22.X1 = 6.3125F;
            this.Line22.X2 = 8F;
            this.Line22.Y1 = 2.4375F;
            this.Line22.Y2 = 2.4375F;
            // 
            // Shape10
            // 
            this.Shape10.Height = 0.5625F;
            this.Shape10.Left = 0.05199999F;
            this.Shape10.Name = "Shape10";
            this.Shape10.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape10.Top = 0F;
            this.Shape10.Width = 3.9375F;
            // 
            // Shape9
            // 
            this.Shape9.Height = 0.5625F;
            this.Shape9.Left = 4.0625F;
            this.Shape9.Name = "Shape9";
            this.Shape9.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
            this.Shape9.Top = 0F;
            this.Shape9.Width = 3.9375F;
            // 
            // Label28
            // 
            this.Label28.Height = 1.5625F;
            this.Label28.HyperLink = "";
            this.Label28.Left = 3.729167F;
            this.Label28.Name = "Label28";
            this.Label28.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold";
            this.Label28.Text = "FAVOR EMITIR CHEQUES A NOMBRE DE TALLER EJEMPLO S.A.";
            this.Label28.Top = 0.65625F;
            this.Label28.Width = 1.4375F;
            // 
            // lblGarantia
            // 
            this.lblGarantia.Height = 1.563F;
            this.lblGarantia.HyperLink = "";
            this.lblGarantia.Left = 0.125F;
            this.lblGarantia.Name = "lblGarantia";
            this.lblGarantia.Style = "font-family: Tahoma; font-size: 11pt; font-weight: bold";
            this.lblGarantia.Text = "La garantia de la mano de obra es por 60 dias ó 1,000 Kilometros, lo que se cumpla primero.";
            this.lblGarantia.Top = 0.656F;
            this.lblGarantia.Width = 3.375F;
            // 
            // lblTiempoOperaciones
            // 
            this.lblTiempoOperaciones.Height = 0.1875F;
            this.lblTiempoOperaciones.HyperLink = "";
            this.lblTiempoOperaciones.Left = 2.062F;
            this.lblTiempoOperaciones.Name = "lblTiempoOperaciones";
            this.lblTiempoOperaciones.Style = "font-family: Tahoma; font-size: 9pt; font-weight: bold; text-align: right";
            this.lblTiempoOperaciones.Text = "0 H";
            this.lblTiempoOperaciones.Top = 0F;
            this.lblTiempoOperaciones.Width = 1.938F;
            // 
            // picture1
            // 
            this.picture1.Height = 1.312F;
            this.picture1.HyperLink = null;
            this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
            this.picture1.Left = 0.068F;
            this.picture1.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.picture1.Name = "picture1";
            this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picture1.Top = 0F;
            this.picture1.Width = 1.432F;
            // 
            // rptEstimado
            // 
            this.MasterReport = false;
            this.PageSettings.DefaultPaperSize = false;
            this.PageSettings.Duplex = System.Drawing.Printing.Duplex.Simplex;
            this.PageSettings.Margins.Bottom = 0.2F;
            this.PageSettings.Margins.Left = 0.2F;
            this.PageSettings.Margins.Right = 0.1F;
            this.PageSettings.Margins.Top = 0.2F;
            this.PageSettings.PaperHeight = 5.5F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.125F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.grpCliente);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.rptEstimado_FetchData);
            this.ReportStart += new System.EventHandler(this.rptEstimado_ReportStart);
            this.ReportEnd += new System.EventHandler(this.rptEstimado_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNombreReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txthora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nombre1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.especificaciones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.especificaciones2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.especificaciones3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mecanico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subtotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGImpto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGImpto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGImpto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGImpto1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGarantia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTiempoOperaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>
        /// Runs once before any data is read. Everything it sets up, including the data source,
        /// must exist before FetchData and the sections run.
        /// </summary>
        private void rptEstimado_ReportStart(object sender, EventArgs eArgs)
        {

            // Loads the branch record by the sSucursal code to get its tax ID (RTN) and location
            // for the header. Rtn is trimmed before being prefixed with "RTN:".
            Galnelin.Core.Sucursal sSucursal1 = new Galnelin.Core.Sucursal(pscConnection);
            sSucursal1.RecuperarRegistro(sSucursal);
            txtRTN.Value = "RTN:" + sSucursal1.Rtn.Trim();
            txtDireccion.Value = sSucursal1.Localidad;

            // Both branches run the same query. The only difference is the tipo argument: the
            // fixed 4 for the name-constructor variant, otherwise the iTipo given to the
            // constructor.
            if(bReporteEstimadoOT)
            {
            Devart.Data.PostgreSql.PgSqlDataAdapter DataAdapter1 = new Devart.Data.PostgreSql.PgSqlDataAdapter("SELECT * FROM taller.reportes_sp_estimado(:ordentrabajoid, :sucursal, :tipo) ;", pscConnection);
            DataAdapter1.SelectCommand.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = iOrdenTrabajo;
            DataAdapter1.SelectCommand.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value = sSucursal;
            DataAdapter1.SelectCommand.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.Int).Value = 4;


            
            
            // Fills the table created in the constructor and binds the report to it. Each row
            // becomes one pass through FetchData and the Detail band.
            DataAdapter1.Fill(dtTable);
            this.DataSource = dtTable;
            }
            else
            {
                Devart.Data.PostgreSql.PgSqlDataAdapter DataAdapter1 = new Devart.Data.PostgreSql.PgSqlDataAdapter("SELECT * FROM taller.reportes_sp_estimado(:ordentrabajoid, :sucursal, :tipo) ;", pscConnection);
                DataAdapter1.SelectCommand.Parameters.Add("ordentrabajoid", Devart.Data.PostgreSql.PgSqlType.Int).Value = iOrdenTrabajo;
                DataAdapter1.SelectCommand.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.Char).Value = sSucursal;
                DataAdapter1.SelectCommand.Parameters.Add("tipo", Devart.Data.PostgreSql.PgSqlType.Int).Value = iTipo;
                
                DataAdapter1.Fill(dtTable);
              this.DataSource = dtTable;
            }

            // Fixed footer text printed in the report footer. The \n sequences break it into lines
            // inside lblText.
            lblText.Text = "*Requeridos.\nSomos el mejor y más completo centro de servicio automotriz.\nLideres en: Dirección • Suspensión • Frenos • Alineamiento y Balanceo • Lubricación y Cambio de Aceite • Tren de Manejo • Rodamientos • Transmisión y Embrague • Diagnostico EFI • Afinamiento • Llantas • Baterías";

            // The salesperson name takes two lookups. The first gets the salesperson code from the
            // work order, and the second finds that code's name. The code column is an integer: it
            // is read as its text, and an order without salesperson (NULL) leaves the name empty.
            Devart.Data.PostgreSql.PgSqlCommand pgCommand1 = new Devart.Data.PostgreSql.PgSqlCommand("select vendedorid from taller.ordentrabajo where ordentrabajoid = :ot", pscConnection);
            pgCommand1.Parameters.Add("ot", Devart.Data.PostgreSql.PgSqlType.Int).Value = iOrdenTrabajo;
            object oVendedor = pgCommand1.ExecuteScalar();
            string codigoVendedor = oVendedor == null || oVendedor == DBNull.Value ? null : oVendedor.ToString();

            Devart.Data.PostgreSql.PgSqlCommand pgCommand2 = new Devart.Data.PostgreSql.PgSqlCommand("select nombre from vendedores where codigovendedor = :m", pscConnection);
            pgCommand2.Parameters.Add("m", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = codigoVendedor;
           
            // The second query runs only when a salesperson code exists. When it runs but finds no
            // row, the cast of the null result leaves mecanico.Text null, which prints as empty.
            mecanico.Text = codigoVendedor == null ? "" : (string)pgCommand2.ExecuteScalar(); 


            // Runs last in ReportStart, once per report, and fills the labour-time label in the
            // group footer.
            CalcularTIempoEstimado(iOrdenTrabajo);
 
        }

        /// <summary>
        /// Runs for every detail record. Each time, it creates fresh sub-report instances bound to
        /// the same connection and work order, using the same type choice as ReportStart (4 or
        /// iTipo).
        /// </summary>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
            rptEstimado_Repuestos sReporteRepuestos;
            rptEstimado_Servicios sReporteServicios;

            if(bReporteEstimadoOT)
            {
            sReporteRepuestos = new rptEstimado_Repuestos(pscConnection, iOrdenTrabajo,4);
            sRepuestos.Report = sReporteRepuestos;

            // bDescuento was already updated by FetchData for this record, so a zero discount also
            // hides the discount inside the parts sub-report.
            if(!bDescuento)
            {
                ((rptEstimado_Repuestos)sRepuestos.Report).SetDescuento(false);
            }

            sReporteServicios = new rptEstimado_Servicios(pscConnection, iOrdenTrabajo,4);
            sServicios.Report = sReporteServicios;
        }
            else
            {
                sReporteRepuestos = new rptEstimado_Repuestos(pscConnection, iOrdenTrabajo,iTipo);
                sRepuestos.Report = sReporteRepuestos;

                if(!bDescuento)
                {
                    ((rptEstimado_Repuestos)sRepuestos.Report).SetDescuento(false);
                }


                
                sReporteServicios = new rptEstimado_Servicios(pscConnection, iOrdenTrabajo, iTipo);
                sServicios.Report = sReporteServicios;
            }
        }

        private void PageHeader_Format(object sender, EventArgs eArgs)
        {
            

        }

        /// <summary>
        /// Asks the database for the estimated time of the work order's operations, with 1 as the
        /// second argument, and shows the returned value as text.
        /// </summary>
        private void CalcularTIempoEstimado(int pOID)
        {
            Devart.Data.PostgreSql.PgSqlCommand sCalculartiempo = new Devart.Data.PostgreSql.PgSqlCommand("select * from taller.sp_calculo_tiempo_estimado_basado_en_operaciones (  :otid, 1 )", this.pscConnection);
            sCalculartiempo.Parameters.Add("otid", Devart.Data.PostgreSql.PgSqlType.Int).Value = pOID;

            // Any failure empties the label instead of stopping the report. This includes a query
            // error and also a null result, because null.ToString() throws inside the try block.
            try
            {
            lblTiempoOperaciones.Text = sCalculartiempo.ExecuteScalar().ToString();
            }
            catch (System.Exception)
            {
                lblTiempoOperaciones.Text = "";
                
            }
        }

        /// <summary>
        /// Runs for each record before its sections are formatted. Convert.ToDecimal reads the
        /// bound descuento column, so a value of 0 or 0.00 takes this branch.
        /// </summary>
        private void rptEstimado_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            if (Convert.ToDecimal(this.Fields["descuento"].Value) == 0)
            {
                // The hidden set is the parts discount and subtotal rows plus the grand subtotal,
                // discount, tax and total. They are replaced by the alternate tax and total
                // controls, placed at tops 1.0 and 1.375 so the tax row moves up into the space
                // the discount row used. Nothing here sets these controls back to visible, so once
                // a record with zero discount is seen they stay hidden for the rest of the run.
                bDescuento = false;
                lblDescuento.Visible = false;
                txtDescuento.Visible = false;
                lblSubTotal.Visible = false;
                txtSubTotal.Visible = false;
                lblGDesc.Visible = false;
                txtGDesc.Visible = false;
                lblGImpto.Visible = false;
                txtGImpto.Visible = false;
                lblGTotal.Visible = false;
                txtGTotal.Visible = false;
                lblGImpto1.Visible = true;
                txtGImpto1.Visible = true;
                lblGTotal1.Visible = true;
                txtGTotal1.Visible = true;
            }

        }

        private void ReportHeader_Format(object sender, EventArgs eArgs)
        {

        }

        /// <summary>
        /// Returns the connection to the pool only when this report opened it, and then drops the
        /// reference. A connection passed in by the caller is left open for the caller.
        /// </summary>
        private void rptEstimado_ReportEnd(object sender, EventArgs eArgs)
        {
            if (usaPool)
            {
                cpPool.Close(this.pscConnection);
                this.pscConnection = null;
            }
        }

        /// <summary>
        /// Runs each time a page header prints, so the time shown comes from public.fecha_actual()
        /// on the database server rather than the local clock, and is queried again for every page.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, EventArgs eArgs)
        {
            Devart.Data.PostgreSql.PgSqlCommand pgSqlCommand1 = new Devart.Data.PostgreSql.PgSqlCommand("select * from public.fecha_actual()", this.pscConnection);
            
            txthora.Value =  pgSqlCommand1.ExecuteScalar();
        }

        /// <summary>
        /// The sub-reports can grow past their 3.5 inch design height, so every vertical column
        /// line is stretched to the height of the taller sub-report. Lines only grow: the new
        /// height is used only when it is greater than Line21's current height, which starts at
        /// 3.5. For example, parts at 5.2 and services at 4.0 set all lines to 5.2, while both at
        /// 3.0 leave them at 3.5. When both heights are equal, the services branch decides.
        /// </summary>
        private void Detail_BeforePrint(object sender, EventArgs eArgs)
        {
            if (sRepuestos.Height > sServicios.Height)
            {
                if (sRepuestos.Height > Line21.Height)
                {
                    linea3.Height = linea4.Height = line3.Height = Line14.Height = Line16.Height = Line2.Height = Line14.Height = Line16.Height = Line17.Height = Line18.Height = Line19.Height = Line20.Height = Line21.Height = linea2.Height = linea2.Height = sRepuestos.Height;
                }
            }
            else
            {
                if (sServicios.Height > Line21.Height)
                {
                    linea3.Height = linea4.Height = line3.Height = Line14.Height = Line16.Height = Line2.Height = Line14.Height = Line16.Height = Line17.Height = Line18.Height = Line19.Height = Line20.Height = Line21.Height = linea2.Height = linea2.Height = sServicios.Height;
                }
            }

        }
	}
}
