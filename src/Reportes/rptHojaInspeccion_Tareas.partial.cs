/*
 * Builds a printable section report of inspection tasks for one inspection and one side.
 * ReportStart fills a table from a PostgreSQL function and sets the header title from the side.
 * Each returned row then prints its description and detail beside three unbound check boxes,
 * placed under the header letters I, S and R. With a passed-in connection, the caller keeps owning
 * it. With a connection string, a pooled connection is opened at construction and returned in
 * ReportEnd.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using Galnelin.Core;
using Devart.Data.PostgreSql;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
namespace Galnelin.WorkShop.Reportes
{
		
	/// <summary>
	/// Summary description for rptHojaInspeccion_Tareas.
	/// </summary>
	public class rptHojaInspeccion_Tareas : GrapeCity.ActiveReports.SectionReport {
        /// <summary>
        /// Filled in ReportStart and then set as DataSource, so it holds one row per printed Detail
        /// band.
        /// </summary>
        private System.Data.DataTable dtTable;
        private int iInspeccionId;
        private int iLado;
        private PgSqlConnection pscConnection;
        private bool usaPool;
        private ConnectionPool cpPool;
        private ReportHeader ReportHeader;
        private Label lblTitulo;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private Detail Detail;
        private TextBox TextBox1;
        private CheckBox CheckBox1;
        private CheckBox CheckBox2;
        private CheckBox CheckBox3;
        private TextBox descripcion1;
        private ReportFooter ReportFooter;
        string sDetalle = "";
        public rptHojaInspeccion_Tareas(PgSqlConnection pConnection, int pInspeccionId, int pLado) {
            InitializeComponent();
            dtTable = new System.Data.DataTable();
            iInspeccionId = pInspeccionId;
            iLado = pLado;
            pscConnection = pConnection;
            // False means ReportEnd leaves this connection open, so the caller must close it.
            usaPool = false;
		}

        public rptHojaInspeccion_Tareas(string sConnectionstring, int pInspeccionId, int pLado) {
            InitializeComponent();
            dtTable = new System.Data.DataTable();
            iInspeccionId = pInspeccionId;
            iLado = pLado;
            cpPool = ConnectionPool.InstanceOf(sConnectionstring);
            // The pooled connection is held from construction until ReportEnd hands it back.
            pscConnection = cpPool.Open();
            usaPool = true;
        }
		
		private void ActiveReport_ReportStart(object sender, EventArgs eArgs) {
            // The :inspeccionid and :posicion_h placeholders are matched by name to the two
            // parameters added below.
            PgSqlDataAdapter data = new PgSqlDataAdapter("SELECT * FROM taller.reportes_sp_hojainspeccion_tareainspeccion(:inspeccionid, :posicion_h);", pscConnection);
            data.SelectCommand.Parameters.Add("inspeccionid", PgSqlType.Int).Value = iInspeccionId;
            data.SelectCommand.Parameters.Add("posicion_h", PgSqlType.Int).Value = iLado;
			data.Fill(dtTable);
            // For example, side 2 titles the header "Central". Any value other than 1, 2 or 3
            // keeps the designer text "Label1".
            switch (iLado) {
                case 1:
                    lblTitulo.Text = "Izquierda";
                    break;
                case 2:
                    lblTitulo.Text = "Central";
                    break;
                case 3:
                    lblTitulo.Text = "Derecho";
                    break;
                default:
                    break;
            }
			// Bound after Fill, so TextBox1 shows the descripcion column and descripcion1 the
			// detalle column of each row.
			DataSource = dtTable;
            
		}

		private void Detail_Format(object sender, EventArgs eArgs) {
			
		}

		private void ReportHeader_Format(object sender, EventArgs eArgs) {
		}

        private void ActiveReport_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs) {

        }

        private void ActiveReport_ReportEnd(object sender, EventArgs eArgs) {
            // Only a pooled connection is closed here. Clearing the field stops later use of the
            // returned connection.
            if (usaPool) { cpPool.Close(pscConnection); pscConnection = null; }
        }

        /// <summary>
        /// All four colors are black but every style is None, so no border line is drawn.
        /// </summary>
        private static void SetBlackBorder(ARControl control) {
            control.Border.BottomColor = Color.Black;
            control.Border.BottomStyle = BorderLineStyle.None;
            control.Border.LeftColor = Color.Black;
            control.Border.LeftStyle = BorderLineStyle.None;
            control.Border.RightColor = Color.Black;
            control.Border.RightStyle = BorderLineStyle.None;
            control.Border.TopColor = Color.Black;
            control.Border.TopStyle = BorderLineStyle.None;
        }

        private static void SetBounds(ARControl control, string name, float left, float top, float width, float height) {
            control.Name = name;
            control.Left = left;
            control.Top = top;
            control.Width = width;
            control.Height = height;
        }

        /// <summary>
        /// Event handlers are attached last, after every control and section is set up.
        /// </summary>
        public void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptHojaInspeccion_Tareas));
            this.Detail = new Detail();
            this.ReportHeader = new ReportHeader();
            this.ReportFooter = new ReportFooter();
            this.lblTitulo = new Label();
            this.Label1 = new Label();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.TextBox1 = new TextBox();
            this.CheckBox1 = new CheckBox();
            this.CheckBox2 = new CheckBox();
            this.CheckBox3 = new CheckBox();
            this.descripcion1 = new TextBox();
            ((ISupportInitialize)(this.lblTitulo)).BeginInit();
            ((ISupportInitialize)(this.Label1)).BeginInit();
            ((ISupportInitialize)(this.Label2)).BeginInit();
            ((ISupportInitialize)(this.Label3)).BeginInit();
            ((ISupportInitialize)(this.TextBox1)).BeginInit();
            ((ISupportInitialize)(this.CheckBox1)).BeginInit();
            ((ISupportInitialize)(this.CheckBox2)).BeginInit();
            ((ISupportInitialize)(this.CheckBox3)).BeginInit();
            ((ISupportInitialize)(this.descripcion1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.ColumnSpacing = 0F;
            this.Detail.Controls.AddRange(new ARControl[] {
                this.TextBox1,
                this.CheckBox1,
                this.CheckBox2,
                this.CheckBox3,
                this.descripcion1});
            this.Detail.Height = 0.2708333F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new ARControl[] {
                this.lblTitulo,
                this.Label1,
                this.Label2,
                this.Label3});
            this.ReportHeader.Height = 0.25F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Height = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // lblTitulo
            // 
            SetBlackBorder(this.lblTitulo);
            SetBounds(this.lblTitulo, "lblTitulo", 0.6875F, 0.0625F, 3.25F, 0.1875F);
            this.lblTitulo.HyperLink = "";
            this.lblTitulo.Style = "font-size: 11.25pt; font-family: Courier New; ";
            this.lblTitulo.Text = "Label1";
            // 
            // Label1
            // 
            SetBlackBorder(this.Label1);
            SetBounds(this.Label1, "Label1", 0.0625F, 0.0625F, 0.1875F, 0.1875F);
            this.Label1.HyperLink = "";
            this.Label1.Style = "text-align: center; font-size: 9.75pt; font-family: Courier New; ";
            this.Label1.Text = "I";
            // 
            // Label2
            // 
            SetBlackBorder(this.Label2);
            SetBounds(this.Label2, "Label2", 0.25F, 0.0625F, 0.1875F, 0.1875F);
            this.Label2.HyperLink = "";
            this.Label2.Style = "text-align: center; font-size: 9.75pt; font-family: Courier New; ";
            this.Label2.Text = "S";
            // 
            // Label3
            // 
            SetBlackBorder(this.Label3);
            SetBounds(this.Label3, "Label3", 0.4375F, 0.0625F, 0.1875F, 0.1875F);
            this.Label3.HyperLink = "";
            this.Label3.Style = "text-align: center; font-size: 9.75pt; font-family: Courier New; ";
            this.Label3.Text = "R";
            // 
            // TextBox1
            // 
            SetBlackBorder(this.TextBox1);
            this.TextBox1.DataField = "descripcion";
            SetBounds(this.TextBox1, "TextBox1", 0.625F, 0F, 3.3125F, 0.1875F);
            this.TextBox1.Style = "font-size: 9pt; font-family: Courier New; ";
            // 
            // CheckBox1
            // 
            SetBlackBorder(this.CheckBox1);
            this.CheckBox1.CheckAlignment = ContentAlignment.MiddleCenter;
            SetBounds(this.CheckBox1, "CheckBox1", 0.0625F, 0F, 0.1875F, 0.1875F);
            this.CheckBox1.Style = "";
            this.CheckBox1.Text = "";
            // 
            // CheckBox2
            // 
            SetBlackBorder(this.CheckBox2);
            this.CheckBox2.CheckAlignment = ContentAlignment.MiddleCenter;
            SetBounds(this.CheckBox2, "CheckBox2", 0.25F, 0F, 0.1875F, 0.1875F);
            this.CheckBox2.Style = "";
            this.CheckBox2.Text = "";
            // 
            // CheckBox3
            // 
            SetBlackBorder(this.CheckBox3);
            this.CheckBox3.CheckAlignment = ContentAlignment.MiddleCenter;
            SetBounds(this.CheckBox3, "CheckBox3", 0.4375F, 0F, 0.1875F, 0.1875F);
            this.CheckBox3.Style = "";
            this.CheckBox3.Text = "";
            // 
            // descripcion1
            // 
            SetBlackBorder(this.descripcion1);
            this.descripcion1.DataField = "detalle";
            SetBounds(this.descripcion1, "descripcion1", 0.625F, 0.125F, 3.3125F, 0.1875F);
            this.descripcion1.Style = "color: Black; font-size: 8.25pt; font-family: Courier New; ";
            // 
            // rptHojaInspeccion_Tareas
            // 
            this.PageSettings.Margins.Bottom = 0F;
            this.PageSettings.Margins.Left = 0F;
            this.PageSettings.Margins.Right = 0F;
            this.PageSettings.Margins.Top = 0F;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.010417F;
            this.Sections.Add(this.ReportHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.ReportFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; font-variant: inherit; font-weight: normal; font-size: 10pt; font-size-adjust: inherit; font-stretch: inherit; color: rgb(0,0,0); background-repeat: inherit; background-attachment: inherit; opacity: inherit; word-spacing: inherit; letter-spacing: inherit; text-decoration: none; vertical-align: inherit; text-transform: inherit; text-align: inherit; text-indent: inherit; unicode-bidi: inherit; line-height: inherit; white-space: inherit; ddo-char-set: 0; ", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
            ((ISupportInitialize)(this.lblTitulo)).EndInit();
            ((ISupportInitialize)(this.Label1)).EndInit();
            ((ISupportInitialize)(this.Label2)).EndInit();
            ((ISupportInitialize)(this.Label3)).EndInit();
            ((ISupportInitialize)(this.TextBox1)).EndInit();
            ((ISupportInitialize)(this.CheckBox1)).EndInit();
            ((ISupportInitialize)(this.CheckBox2)).EndInit();
            ((ISupportInitialize)(this.CheckBox3)).EndInit();
            ((ISupportInitialize)(this.descripcion1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ReportStart += new EventHandler(this.ActiveReport_ReportStart);
            this.Detail.Format += new EventHandler(this.Detail_Format);
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.ActiveReport_FetchData);
            this.ReportHeader.Format += new EventHandler(this.ReportHeader_Format);
            this.ReportEnd += new EventHandler(this.ActiveReport_ReportEnd);
        }
	}
}
