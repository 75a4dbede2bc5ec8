namespace Galnelin.WorkShop.Reportes
{
	/// <summary>
	/// Summary description for rptOrdenTrabajo.
	/// </summary>
	partial class rptOrdenTrabajo
	{
		#region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport sServicios;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport sRepuestos;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line11;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line14;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line17;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line21;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line24;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line25;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line26;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line22;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader ReportHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape11;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNombreReporte;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDireccion;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox4;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox fecha1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox5;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox6;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label13;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox9;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label14;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox nombre1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox especificaciones1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox especificaciones2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox especificaciones3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label41;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtvendedor;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label35;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label36;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label37;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label38;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label39;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label40;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line28;
        private GrapeCity.ActiveReports.SectionReportModel.Barcode barcode1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader grpCliente;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GroupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label33;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line27;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox15;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label32;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox TextBox16;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtFechaHora;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter ReportFooter;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport rptObservaciones;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtTiempoOperaciones;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHoraAutorizacion;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture1;
        public void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptOrdenTrabajo));
			this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.sServicios = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.sRepuestos = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.Line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line24 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line25 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line22 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.ReportHeader = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
			this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Shape11 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.Label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtDireccion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.TextBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.TextBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.fecha1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.lblNombreReporte = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.TextBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.TextBox6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.TextBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.nombre1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.especificaciones1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.especificaciones2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.especificaciones3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtvendedor = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.barcode1 = new GrapeCity.ActiveReports.SectionReportModel.Barcode();
			this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
			this.ReportFooter = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
			this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.Label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.Line28 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.TextBox15 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.Label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.TextBox16 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtFechaHora = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.grpCliente = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.GroupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.Label33 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.Line27 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.rptObservaciones = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.txtTiempoOperaciones = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtHoraAutorizacion = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.picture1 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
			((System.ComponentModel.ISupportInitialize)(this.Label6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fecha1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNombreReporte)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nombre1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.especificaciones1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.especificaciones2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.especificaciones3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvendedor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFechaHora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTiempoOperaciones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoraAutorizacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.sServicios,
			this.sRepuestos,
			this.Line11,
			this.Line12,
			this.Line13,
			this.Line14,
			this.Line16,
			this.Line17,
			this.Line20,
			this.Line21,
			this.Line24,
			this.Line25,
			this.Line26,
			this.Line22,
			this.line1,
			this.line4,
			this.line5});
			this.Detail.Height = 4.1875F;
			this.Detail.Name = "Detail";
			this.Detail.Format += new System.EventHandler(this.Detail_Format);
			this.Detail.BeforePrint += new System.EventHandler(this.Detail_BeforePrint);
			// 
			// sServicios
			// 
			this.sServicios.CloseBorder = false;
			this.sServicios.Height = 4.1875F;
			this.sServicios.Left = 0F;
			this.sServicios.Name = "sServicios";
			this.sServicios.Report = null;
			this.sServicios.Top = 0F;
			this.sServicios.Width = 4.5625F;
			// 
			// sRepuestos
			// 
			this.sRepuestos.CloseBorder = false;
			this.sRepuestos.Height = 4.1875F;
			this.sRepuestos.Left = 4.5625F;
			this.sRepuestos.Name = "sRepuestos";
			this.sRepuestos.Report = null;
			this.sRepuestos.Top = 0F;
			this.sRepuestos.Width = 3.5F;
			// 
			// Line11
			// 
			this.Line11.Height = 4.1875F;
			this.Line11.Left = 8F;
			this.Line11.LineWeight = 1F;
			this.Line11.Name = "Line11";
			this.Line11.Top = 0F;
			this.Line11.Width = 0F;
			this.Line11.X1 = 8F;
			this.Line11.X2 = 8F;
			this.Line11.Y1 = 0F;
			this.Line11.Y2 = 4.1875F;
			// 
			// Line12
			// 
			this.Line12.Height = 4.1875F;
			this.Line12.Left = 5.875F;
			this.Line12.LineWeight = 1F;
			this.Line12.Name = "Line12";
			this.Line12.Top = 0F;
			this.Line12.Width = 0F;
			this.Line12.X1 = 5.875F;
			this.Line12.X2 = 5.875F;
			this.Line12.Y1 = 0F;
			this.Line12.Y2 = 4.1875F;
			// 
			// Line13
			// 
			this.Line13.Height = 4.1875F;
			this.Line13.Left = 4.8125F;
			this.Line13.LineWeight = 1F;
			this.Line13.Name = "Line13";
			this.Line13.Top = 0F;
			this.Line13.Width = 0F;
			this.Line13.X1 = 4.8125F;
			this.Line13.X2 = 4.8125F;
			this.Line13.Y1 = 0F;
			this.Line13.Y2 = 4.1875F;
			// 
			// Line14
			// 
			this.Line14.Height = 4.1875F;
			this.Line14.Left = 4.5625F;
			this.Line14.LineWeight = 1F;
			this.Line14.Name = "Line14";
			this.Line14.Top = 0F;
			this.Line14.Width = 0F;
			this.Line14.X1 = 4.5625F;
			this.Line14.X2 = 4.5625F;
			this.Line14.Y1 = 0F;
			this.Line14.Y2 = 4.1875F;
			// 
			// Line16
			// 
			this.Line16.Height = 4.1875F;
			this.Line16.Left = 4.479167F;
			this.Line16.LineWeight = 1F;
			this.Line16.Name = "Line16";
			this.Line16.Top = 0F;
			this.Line16.Width = 0F;
			this.Line16.X1 = 4.479167F;
			this.Line16.X2 = 4.479167F;
			this.Line16.Y1 = 0F;
			this.Line16.Y2 = 4.1875F;
			// 
			// Line17
			// 
			this.Line17.Height = 4.1875F;
			this.Line17.Left = 3.25F;
			this.Line17.LineWeight = 1F;
			this.Line17.Name = "Line17";
			this.Line17.Top = 0F;
			this.Line17.Width = 0F;
			this.Line17.X1 = 3.25F;
			this.Line17.X2 = 3.25F;
			this.Line17.Y1 = 0F;
			this.Line17.Y2 = 4.1875F;
			// 
			// Line20
			// 
			this.Line20.Height = 4.1875F;
			this.Line20.Left = 0.3125F;
			this.Line20.LineWeight = 1F;
			this.Line20.Name = "Line20";
			this.Line20.Top = 0F;
			this.Line20.Width = 0F;
			this.Line20.X1 = 0.3125F;
			this.Line20.X2 = 0.3125F;
			this.Line20.Y1 = 0F;
			this.Line20.Y2 = 4.1875F;
			// 
			// Line21
			// 
			this.Line21.Height = 4.1875F;
			this.Line21.Left = 0.0625F;
			this.Line21.LineWeight = 1F;
			this.Line21.Name = "Line21";
			this.Line21.Top = 0F;
			this.Line21.Width = 0F;
			this.Line21.X1 = 0.0625F;
			this.Line21.X2 = 0.0625F;
			this.Line21.Y1 = 0F;
			this.Line21.Y2 = 4.1875F;
			// 
			// Line24
			// 
			this.Line24.Height = 4.1875F;
			this.Line24.Left = 3.625F;
			this.Line24.LineWeight = 1F;
			this.Line24.Name = "Line24";
			this.Line24.Top = 0F;
			this.Line24.Width = 0F;
			this.Line24.X1 = 3.625F;
			this.Line24.X2 = 3.625F;
			this.Line24.Y1 = 0F;
			this.Line24.Y2 = 4.1875F;
			// 
			// Line25
			// 
			this.Line25.Height = 4.1875F;
			this.Line25.Left = 3.989583F;
			this.Line25.LineWeight = 1F;
			this.Line25.Name = "Line25";
			this.Line25.Top = 0F;
			this.Line25.Width = 0F;
			this.Line25.X1 = 3.989583F;
			this.Line25.X2 = 3.989583F;
			this.Line25.Y1 = 0F;
			this.Line25.Y2 = 4.1875F;
			// 
			// Line26
			// 
			this.Line26.Height = 0F;
			this.Line26.Left = 4.5625F;
			this.Line26.LineWeight = 1F;
			this.Line26.Name = "Line26";
			this.Line26.Top = 4.1875F;
			this.Line26.Width = 3.4375F;
			this.Line26.X1 = 4.5625F;
			this.Line26.X2 = 8F;
			this.Line26.Y1 = 4.1875F;
			this.Line26.Y2 = 4.1875F;
			// 
			// Line22
			// 
			this.Line22.Height = 0F;
			this.Line22.Left = 0.0625F;
			this.Line22.LineWeight = 1F;
			this.Line22.Name = "Line22";
			this.Line22.Top = 4.1875F;
			this.Line22.Width = 4.4375F;
			this.Line22.X1 = 0.0625F;
			this.Line22.X2 = 4.5F;
			this.Line22.Y1 = 4.1875F;
			this.Line22.Y2 = 4.1875F;
			// 
			// line1
			// 
			this.line1.Height = 4.1875F;
			this.line1.Left = 2.875F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0F;
			this.line1.Width = 0F;
			this.line1.X1 = 2.875F;
			this.line1.X2 = 2.875F;
			this.line1.Y1 = 0F;
			this.line1.Y2 = 4.1875F;
			// 
			// line4
			// 
			this.line4.Height = 4.1875F;
			this.line4.Left = 2.437F;
			this.line4.LineWeight = 1F;
			this.line4.Name = "line4";
			this.line4.Top = 0F;
			this.line4.Width = 0F;
			this.line4.X1 = 2.437F;
			this.line4.X2 = 2.437F;
			this.line4.Y1 = 0F;
			this.line4.Y2 = 4.1875F;
			// 
			// line5
			// 
			this.line5.Height = 4.1875F;
			this.line5.Left = 7.625F;
			this.line5.LineWeight = 1F;
			this.line5.Name = "line5";
			this.line5.Top = 0F;
			this.line5.Width = 0F;
			this.line5.X1 = 7.625F;
			this.line5.X2 = 7.625F;
			this.line5.Y1 = 0F;
			this.line5.Y2 = 4.1875F;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.Shape2,
			this.Shape11,
			this.Label6,
			this.Label2,
			this.txtDireccion,
			this.TextBox1,
			this.Label3,
			this.Label5,
			this.TextBox3,
			this.TextBox4,
			this.Label7,
			this.fecha1,
			this.Shape1,
			this.lblNombreReporte,
			this.Label9,
			this.TextBox5,
			this.Label10,
			this.TextBox6,
			this.Label13,
			this.TextBox9,
			this.Label14,
			this.nombre1,
			this.Label15,
			this.Label16,
			this.Label17,
			this.especificaciones1,
			this.especificaciones2,
			this.especificaciones3,
			this.Label41,
			this.txtvendedor,
			this.barcode1,
			this.Shape3,
			this.picture1});
			this.ReportHeader.Height = 2.541667F;
			this.ReportHeader.Name = "ReportHeader";
			this.ReportHeader.Format += new System.EventHandler(this.ReportHeader_Format);
			this.ReportHeader.BeforePrint += new System.EventHandler(this.ReportHeader_BeforePrint);
			// 
			// Shape2
			// 
			this.Shape2.Height = 0.75F;
			this.Shape2.Left = 0F;
			this.Shape2.Name = "Shape2";
			this.Shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.Shape2.Top = 1.34375F;
			this.Shape2.Width = 8.0625F;
			// 
			// Shape11
			// 
			this.Shape11.Height = 0.5F;
			this.Shape11.Left = 1.75F;
			this.Shape11.Name = "Shape11";
			this.Shape11.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.Shape11.Top = 0.8125F;
			this.Shape11.Width = 5.25F;
			// 
			// Label6
			// 
			this.Label6.Height = 0.25F;
			this.Label6.HyperLink = "";
			this.Label6.Left = 1.75F;
			this.Label6.Name = "Label6";
			this.Label6.Style = "font-family: Tahoma; font-size: 12pt; font-weight: normal; text-align: right; ver" +
			"tical-align: middle; ddo-char-set: 1";
			this.Label6.Text = "#";
			this.Label6.Top = 1.0625F;
			this.Label6.Width = 0.5625F;
			// 
			// Label2
			// 
			this.Label2.Height = 0.25F;
			this.Label2.HyperLink = "";
			this.Label2.Left = 1.75F;
			this.Label2.Name = "Label2";
			this.Label2.Style = "font-family: Tahoma; font-size: 16pt; font-weight: normal; text-align: center; dd" +
			"o-char-set: 1";
			this.Label2.Text = "Alsaren Ceibeño S.de.R.L.";
			this.Label2.Top = 0F;
			this.Label2.Width = 4.5F;
			// 
			// txtDireccion
			// 
			this.txtDireccion.CanGrow = false;
			this.txtDireccion.Height = 0.5625F;
			this.txtDireccion.Left = 1.75F;
			this.txtDireccion.Name = "txtDireccion";
			this.txtDireccion.Style = "font-family: Tahoma; font-size: 8.5pt; text-align: center";
			this.txtDireccion.Text = "TextBox1";
			this.txtDireccion.Top = 0.25F;
			this.txtDireccion.Width = 4.5F;
			// 
			// TextBox1
			// 
			this.TextBox1.DataField = "fecha";
			this.TextBox1.Height = 0.25F;
			this.TextBox1.Left = 6.0625F;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.OutputFormat = resources.GetString("TextBox1.OutputFormat");
			this.TextBox1.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: normal; text-align: center; " +
			"vertical-align: middle; ddo-char-set: 1";
			this.TextBox1.Text = "99/99/9999";
			this.TextBox1.Top = 0.8125F;
			this.TextBox1.Width = 0.9375F;
			// 
			// Label3
			// 
			this.Label3.Height = 0.25F;
			this.Label3.HyperLink = "";
			this.Label3.Left = 5.5625F;
			this.Label3.Name = "Label3";
			this.Label3.Style = @"font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: left; vertical-align: middle";
			this.Label3.Text = "Fecha:";
			this.Label3.Top = 0.8125F;
			this.Label3.Width = 0.5F;
			// 
			// Label5
			// 
			this.Label5.Height = 0.25F;
			this.Label5.HyperLink = "";
			this.Label5.Left = 5.5625F;
			this.Label5.Name = "Label5";
			this.Label5.Style = @"font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: left; vertical-align: middle";
			this.Label5.Text = "Hora:";
			this.Label5.Top = 1.0625F;
			this.Label5.Width = 0.5F;
			// 
			// TextBox3
			// 
			this.TextBox3.DataField = "fecha";
			this.TextBox3.Height = 0.25F;
			this.TextBox3.Left = 6.0625F;
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.OutputFormat = resources.GetString("TextBox3.OutputFormat");
			this.TextBox3.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: normal; text-align: center; " +
			"vertical-align: middle; ddo-char-set: 1";
			this.TextBox3.Text = "99:99 AM";
			this.TextBox3.Top = 1.0625F;
			this.TextBox3.Width = 0.9375F;
			// 
			// TextBox4
			// 
			this.TextBox4.DataField = "ordentrabajoid";
			this.TextBox4.Height = 0.25F;
			this.TextBox4.Left = 2.3125F;
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.OutputFormat = resources.GetString("TextBox4.OutputFormat");
			this.TextBox4.Style = "font-family: Tahoma; font-size: 12pt; font-weight: normal; text-align: left; vert" +
			"ical-align: middle; ddo-char-set: 1";
			this.TextBox4.Text = "9999";
			this.TextBox4.Top = 1.0625F;
			this.TextBox4.Width = 3.25F;
			// 
			// Label7
			// 
			this.Label7.Height = 0.1875F;
			this.Label7.HyperLink = "";
			this.Label7.Left = 7F;
			this.Label7.Name = "Label7";
			this.Label7.Style = @"font-family: Tahoma; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle";
			this.Label7.Text = "Cono";
			this.Label7.Top = 0.8125F;
			this.Label7.Width = 1F;
			// 
			// fecha1
			// 
			this.fecha1.DataField = "conito";
			this.fecha1.Height = 0.1875F;
			this.fecha1.Left = 7F;
			this.fecha1.Name = "fecha1";
			this.fecha1.OutputFormat = resources.GetString("fecha1.OutputFormat");
			this.fecha1.Style = @"font-family: Tahoma; font-size: 12pt; font-weight: bold; text-align: center; vertical-align: middle";
			this.fecha1.Text = "99A";
			this.fecha1.Top = 1F;
			this.fecha1.Width = 1F;
			// 
			// Shape1
			// 
			this.Shape1.Height = 0.5F;
			this.Shape1.Left = 7F;
			this.Shape1.Name = "Shape1";
			this.Shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.Shape1.Top = 0.8125F;
			this.Shape1.Width = 1F;
			// 
			// lblNombreReporte
			// 
			this.lblNombreReporte.Height = 0.25F;
			this.lblNombreReporte.HyperLink = "";
			this.lblNombreReporte.Left = 1.75F;
			this.lblNombreReporte.Name = "lblNombreReporte";
			this.lblNombreReporte.Style = "font-family: Tahoma; font-size: 13pt; font-weight: normal; text-align: center; v" +
			"ertical-align: middle; ddo-char-set: 1";
			this.lblNombreReporte.Text = "ORDEN DE TRABAJO";
			this.lblNombreReporte.Top = 0.8125F;
			this.lblNombreReporte.Width = 3.8125F;
			// 
			// Label9
			// 
			this.Label9.Height = 0.1875F;
			this.Label9.HyperLink = "";
			this.Label9.Left = 0.05208335F;
			this.Label9.Name = "Label9";
			this.Label9.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.Label9.Text = "Cliente:";
			this.Label9.Top = 1.34375F;
			this.Label9.Width = 0.6875F;
			// 
			// TextBox5
			// 
			this.TextBox5.DataField = "nombre";
			this.TextBox5.Height = 0.1875F;
			this.TextBox5.Left = 0.75F;
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.TextBox5.Text = null;
			this.TextBox5.Top = 1.34375F;
			this.TextBox5.Width = 5.3125F;
			// 
			// Label10
			// 
			this.Label10.Height = 0.1875F;
			this.Label10.HyperLink = "";
			this.Label10.Left = 6.0625F;
			this.Label10.Name = "Label10";
			this.Label10.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.Label10.Text = "Telefonos:";
			this.Label10.Top = 1.34375F;
			this.Label10.Width = 0.6875F;
			// 
			// TextBox6
			// 
			this.TextBox6.DataField = "telefonos";
			this.TextBox6.Height = 0.75F;
			this.TextBox6.Left = 6.75F;
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.TextBox6.Text = null;
			this.TextBox6.Top = 1.34375F;
			this.TextBox6.Width = 1.3125F;
			// 
			// Label13
			// 
			this.Label13.Height = 0.1875F;
			this.Label13.HyperLink = "";
			this.Label13.Left = 0.0625F;
			this.Label13.Name = "Label13";
			this.Label13.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.Label13.Text = "Atención:";
			this.Label13.Top = 1.90625F;
			this.Label13.Width = 0.6875F;
			// 
			// TextBox9
			// 
			this.TextBox9.DataField = "nombre_contacto";
			this.TextBox9.Height = 0.25F;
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
			this.Label14.Top = 2.1875F;
			this.Label14.Width = 0.625F;
			// 
			// nombre1
			// 
			this.nombre1.DataField = "especificacion_desc";
			this.nombre1.Height = 0.1875F;
			this.nombre1.Left = 0.71875F;
			this.nombre1.Name = "nombre1";
			this.nombre1.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.nombre1.Text = null;
			this.nombre1.Top = 2.15625F;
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
			this.Label15.Top = 2.34375F;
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
			this.Label16.Top = 2.34375F;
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
			this.Label17.Text = "Kilometraje:";
			this.Label17.Top = 2.34375F;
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
			this.especificaciones1.Top = 2.34375F;
			this.especificaciones1.Width = 1.0625F;
			// 
			// especificaciones2
			// 
			this.especificaciones2.DataField = "vin";
			this.especificaciones2.Height = 0.1875F;
			this.especificaciones2.Left = 2.5F;
			this.especificaciones2.Name = "especificaciones2";
			this.especificaciones2.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.especificaciones2.Text = null;
			this.especificaciones2.Top = 2.34375F;
			this.especificaciones2.Visible = false;
			this.especificaciones2.Width = 2F;
			// 
			// especificaciones3
			// 
			this.especificaciones3.DataField = "kilometraje";
			this.especificaciones3.Height = 0.1875F;
			this.especificaciones3.Left = 5.3125F;
			this.especificaciones3.Name = "especificaciones3";
			this.especificaciones3.Style = "font-family: Tahoma; font-size: 9.75pt; text-align: right";
			this.especificaciones3.Text = null;
			this.especificaciones3.Top = 2.34375F;
			this.especificaciones3.Width = 1F;
			// 
			// Label41
			// 
			this.Label41.Height = 0.25F;
			this.Label41.HyperLink = "";
			this.Label41.Left = 0.046875F;
			this.Label41.Name = "Label41";
			this.Label41.Style = "font-family: Tahoma; font-size: 9.75pt; ddo-char-set: 1";
			this.Label41.Text = "Vendedor:";
			this.Label41.Top = 1.5625F;
			this.Label41.Width = 0.6875F;
			// 
			// txtvendedor
			// 
			this.txtvendedor.Height = 0.1875F;
			this.txtvendedor.Left = 0.75F;
			this.txtvendedor.Name = "txtvendedor";
			this.txtvendedor.OutputFormat = resources.GetString("txtvendedor.OutputFormat");
			this.txtvendedor.Style = "font-family: Tahoma; font-size: 9.25pt; font-weight: normal; text-align: left; ve" +
			"rtical-align: middle; ddo-char-set: 1";
			this.txtvendedor.Text = null;
			this.txtvendedor.Top = 1.578125F;
			this.txtvendedor.Width = 5.375F;
			// 
			// barcode1
			// 
			this.barcode1.BackColor = System.Drawing.Color.White;
			this.barcode1.Font = new System.Drawing.Font("Courier New", 8F);
			this.barcode1.Height = 0.5F;
			this.barcode1.Left = 6.25F;
			this.barcode1.Name = "barcode1";
			this.barcode1.QuietZoneBottom = 0F;
			this.barcode1.QuietZoneLeft = 0F;
			this.barcode1.QuietZoneRight = 0F;
			this.barcode1.QuietZoneTop = 0F;
			this.barcode1.Style = GrapeCity.ActiveReports.SectionReportModel.BarCodeStyle.QRCode;
			this.barcode1.Text = "FA$$04-285152";
			this.barcode1.Top = 0.25F;
			this.barcode1.Width = 1.75F;
			this.barcode1.QRCode.Encoding = System.Text.Encoding.GetEncoding(65001);
			// 
			// Shape3
			// 
			this.Shape3.Height = 0.375F;
			this.Shape3.Left = 0F;
			this.Shape3.Name = "Shape3";
			this.Shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null, null);
			this.Shape3.Top = 2.15625F;
			this.Shape3.Width = 8.0625F;
			// 
			// ReportFooter
			// 
			this.ReportFooter.Height = 0F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.Label34,
			this.Label35,
			this.Label4,
			this.Label36,
			this.Label37,
			this.Label38,
			this.Label39,
			this.Label40,
			this.label8,
			this.label21,
			this.label22,
			this.Line2,
			this.Line28});
			this.PageHeader.Height = 0.2083334F;
			this.PageHeader.Name = "PageHeader";
			// 
			// Label34
			// 
			this.Label34.Height = 0.1875F;
			this.Label34.HyperLink = "";
			this.Label34.Left = 4.572917F;
			this.Label34.Name = "Label34";
			this.Label34.Style = "background-color: Gainsboro; font-family: Tahoma; font-size: 9.75pt; font-weight" +
			    ": bold; text-align: center";
			this.Label34.Text = "  Repuestos";
			this.Label34.Top = 0F;
			this.Label34.Width = 3.4375F;
			// 
			// Label35
			// 
			this.Label35.Height = 0.1875F;
			this.Label35.HyperLink = "";
			this.Label35.Left = 4.614583F;
			this.Label35.Name = "Label35";
			this.Label35.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.Label35.Text = "C";
			this.Label35.Top = 0F;
			this.Label35.Width = 0.2083333F;
			// 
			// Label4
			// 
			this.Label4.Height = 0.1875F;
			this.Label4.HyperLink = "";
			this.Label4.Left = 4.885417F;
			this.Label4.Name = "Label4";
			this.Label4.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.Label4.Text = "Codigo";
			this.Label4.Top = 0F;
			this.Label4.Width = 0.6875F;
			// 
			// Label36
			// 
			this.Label36.Height = 0.1875F;
			this.Label36.HyperLink = "";
			this.Label36.Left = 0.0625F;
			this.Label36.Name = "Label36";
			this.Label36.Style = "background-color: Gainsboro; font-family: Tahoma; font-size: 9.75pt; font-weight" +
			    ": bold; text-align: left";
			this.Label36.Text = "          Inspecciones y Servicios";
			this.Label36.Top = 0F;
			this.Label36.Width = 4.4375F;
			// 
			// Label37
			// 
			this.Label37.Height = 0.1875F;
			this.Label37.HyperLink = "";
			this.Label37.Left = 3.625F;
			this.Label37.Name = "Label37";
			this.Label37.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.Label37.Text = "Min";
			this.Label37.Top = 0F;
			this.Label37.Width = 0.375F;
			// 
			// Label38
			// 
			this.Label38.Height = 0.1875F;
			this.Label38.HyperLink = "";
			this.Label38.Left = 0.07291674F;
			this.Label38.Name = "Label38";
			this.Label38.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.Label38.Text = "C";
			this.Label38.Top = 0F;
			this.Label38.Width = 0.1875F;
			// 
			// Label39
			// 
			this.Label39.Height = 0.1875F;
			this.Label39.HyperLink = "";
			this.Label39.Left = 2.875F;
			this.Label39.Name = "Label39";
			this.Label39.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.Label39.Text = "In";
			this.Label39.Top = 0F;
			this.Label39.Width = 0.375F;
			// 
			// Label40
			// 
			this.Label40.Height = 0.1875F;
			this.Label40.HyperLink = "";
			this.Label40.Left = 3.25F;
			this.Label40.Name = "Label40";
			this.Label40.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.Label40.Text = "Fin";
			this.Label40.Top = 0F;
			this.Label40.Width = 0.375F;
			// 
			// label8
			// 
			this.label8.Height = 0.1875F;
			this.label8.HyperLink = "";
			this.label8.Left = 4F;
			this.label8.Name = "label8";
			this.label8.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.label8.Text = "Iniciales";
			this.label8.Top = 0F;
			this.label8.Width = 0.5F;
			// 
			// label21
			// 
			this.label21.Height = 0.1875F;
			this.label21.HyperLink = "";
			this.label21.Left = 2.5F;
			this.label21.Name = "label21";
			this.label21.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.label21.Text = "Hrs";
			this.label21.Top = 0F;
			this.label21.Width = 0.375F;
			// 
			// label22
			// 
			this.label22.Height = 0.1875F;
			this.label22.HyperLink = "";
			this.label22.Left = 7.625F;
			this.label22.Name = "label22";
			this.label22.Style = "font-family: Tahoma; font-size: 9.75pt; font-weight: bold; text-align: center";
			this.label22.Text = "Hrs";
			this.label22.Top = 0.005F;
			this.label22.Width = 0.375F;
			// 
			// Line2
			// 
			this.Line2.Height = 0F;
			this.Line2.Left = 4.572917F;
			this.Line2.LineWeight = 1F;
			this.Line2.Name = "Line2";
			this.Line2.Top = 0.1875F;
			this.Line2.Width = 3.437501F;
			this.Line2.X1 = 4.572917F;
			this.Line2.X2 = 8.010418F;
			this.Line2.Y1 = 0.1875F;
			this.Line2.Y2 = 0.1875F;
			// 
			// Line28
			// 
			this.Line28.Height = 0F;
			this.Line28.Left = 0.0625F;
			this.Line28.LineWeight = 1F;
			this.Line28.Name = "Line28";
			this.Line28.Top = 0.1875F;
			this.Line28.Width = 4.4375F;
			this.Line28.X1 = 0.0625F;
			this.Line28.X2 = 4.5F;
			this.Line28.Y1 = 0.1875F;
			this.Line28.Y2 = 0.1875F;
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.TextBox15,
			this.Label31,
			this.Label32,
			this.TextBox16,
			this.label11,
			this.txtFechaHora});
			this.PageFooter.Height = 0.21875F;
			this.PageFooter.Name = "PageFooter";
			// 
			// TextBox15
			// 
			this.TextBox15.Height = 0.1875F;
			this.TextBox15.Left = 6.8125F;
			this.TextBox15.Name = "TextBox15";
			this.TextBox15.Style = "font-family: Tahoma; font-size: 9.75pt; text-align: right; ddo-char-set: 1";
			this.TextBox15.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
			this.TextBox15.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.TextBox15.Text = "TextBox15";
			this.TextBox15.Top = 0F;
			this.TextBox15.Width = 0.4375F;
			// 
			// Label31
			// 
			this.Label31.Height = 0.1875F;
			this.Label31.HyperLink = "";
			this.Label31.Left = 6.3125F;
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
			this.Label32.Left = 7.25F;
			this.Label32.Name = "Label32";
			this.Label32.Style = "font-family: Tahoma; font-size: 9.75pt; ddo-char-set: 1";
			this.Label32.Text = "DE ";
			this.Label32.Top = 0F;
			this.Label32.Width = 0.25F;
			// 
			// TextBox16
			// 
			this.TextBox16.Height = 0.1875F;
			this.TextBox16.Left = 7.5F;
			this.TextBox16.Name = "TextBox16";
			this.TextBox16.Style = "font-family: Tahoma; font-size: 9.75pt; text-align: left; ddo-char-set: 1";
			this.TextBox16.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
			this.TextBox16.Text = "TextBox16";
			this.TextBox16.Top = 0F;
			this.TextBox16.Width = 0.4375F;
			// 
			// label11
			// 
			this.label11.Height = 0.1875F;
			this.label11.HyperLink = "";
			this.label11.Left = 0.1875F;
			this.label11.Name = "label11";
			this.label11.Style = "font-family: Tahoma; font-size: 9.75pt; ddo-char-set: 1";
			this.label11.Text = "Fecha y Hora de Impresión:";
			this.label11.Top = 0F;
			this.label11.Width = 1.75F;
			// 
			// txtFechaHora
			// 
			this.txtFechaHora.Height = 0.1875F;
			this.txtFechaHora.Left = 1.9375F;
			this.txtFechaHora.Name = "txtFechaHora";
			this.txtFechaHora.OutputFormat = resources.GetString("txtFechaHora.OutputFormat");
			this.txtFechaHora.Text = null;
			this.txtFechaHora.Top = 0F;
			this.txtFechaHora.Width = 4.0625F;
			// 
			// grpCliente
			// 
			this.grpCliente.Height = 0F;
			this.grpCliente.Name = "grpCliente";
			this.grpCliente.BeforePrint += new System.EventHandler(this.grpCliente_BeforePrint);
			// 
			// GroupFooter1
			// 
			this.GroupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
			this.Label33,
			this.Line27,
			this.rptObservaciones,
			this.label12,
			this.label18,
			this.line3,
			this.label19,
			this.label20,
			this.txtTiempoOperaciones,
			this.txtHoraAutorizacion});
			this.GroupFooter1.Height = 0.906F;
			this.GroupFooter1.Name = "GroupFooter1";
			this.GroupFooter1.Format += new System.EventHandler(this.GroupFooter1_Format);
			// 
			// Label33
			// 
			this.Label33.Height = 0.1875F;
			this.Label33.HyperLink = "";
			this.Label33.Left = 0.06250007F;
			this.Label33.Name = "Label33";
			this.Label33.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.Label33.Text = "Mecanico Encargado:";
			this.Label33.Top = 0.09950003F;
			this.Label33.Width = 1.3125F;
			// 
			// Line27
			// 
			this.Line27.Height = 0F;
			this.Line27.Left = 1.375F;
			this.Line27.LineWeight = 1F;
			this.Line27.Name = "Line27";
			this.Line27.Top = 0.287F;
			this.Line27.Width = 2F;
			this.Line27.X1 = 1.375F;
			this.Line27.X2 = 3.375F;
			this.Line27.Y1 = 0.287F;
			this.Line27.Y2 = 0.287F;
			// 
			// rptObservaciones
			// 
			this.rptObservaciones.CloseBorder = false;
			this.rptObservaciones.Height = 0.229F;
			this.rptObservaciones.Left = 0.047F;
			this.rptObservaciones.Name = "rptObservaciones";
			this.rptObservaciones.Report = null;
			this.rptObservaciones.ReportName = "";
			this.rptObservaciones.Top = 0.643F;
			this.rptObservaciones.Width = 7.953F;
			// 
			// label12
			// 
			this.label12.Height = 0.27F;
			this.label12.HyperLink = "";
			this.label12.Left = 0.047F;
			this.label12.Name = "label12";
			this.label12.Style = "font-family: Tahoma; font-size: 14pt; ddo-char-set: 1";
			this.label12.Text = "Porque vino el cliente:";
			this.label12.Top = 0.353F;
			this.label12.Width = 4.328F;
			// 
			// label18
			// 
			this.label18.Height = 0.1875F;
			this.label18.HyperLink = "";
			this.label18.Left = 4.625F;
			this.label18.Name = "label18";
			this.label18.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.label18.Text = "Hora Promesa:";
			this.label18.Top = 0.436F;
			this.label18.Width = 1F;
			// 
			// line3
			// 
			this.line3.Height = 0F;
			this.line3.Left = 6.021F;
			this.line3.LineWeight = 1F;
			this.line3.Name = "line3";
			this.line3.Top = 0.643F;
			this.line3.Width = 2F;
			this.line3.X1 = 6.021F;
			this.line3.X2 = 8.021F;
			this.line3.Y1 = 0.643F;
			this.line3.Y2 = 0.643F;
			// 
			// label19
			// 
			this.label19.Height = 0.1875F;
			this.label19.HyperLink = "";
			this.label19.Left = 4.624F;
			this.label19.Name = "label19";
			this.label19.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.label19.Text = "Hora Autorización:";
			this.label19.Top = 0F;
			this.label19.Width = 1.291001F;
			// 
			// label20
			// 
			this.label20.Height = 0.1875F;
			this.label20.HyperLink = "";
			this.label20.Left = 4.624F;
			this.label20.Name = "label20";
			this.label20.Style = "font-family: Tahoma; font-size: 9.75pt";
			this.label20.Text = "Tiempo Operaciones:";
			this.label20.Top = 0.219F;
			this.label20.Width = 1.563F;
			// 
			// txtTiempoOperaciones
			// 
			this.txtTiempoOperaciones.DataField = "tiempo_operaciones";
			this.txtTiempoOperaciones.Height = 0.1875F;
			this.txtTiempoOperaciones.Left = 6F;
			this.txtTiempoOperaciones.Name = "txtTiempoOperaciones";
			this.txtTiempoOperaciones.Style = "background-color: White; font-family: Tahoma; font-size: 9.75pt";
			this.txtTiempoOperaciones.Text = null;
			this.txtTiempoOperaciones.Top = 0.219F;
			this.txtTiempoOperaciones.Width = 1.989376F;
			// 
			// txtHoraAutorizacion
			// 
			this.txtHoraAutorizacion.DataField = "fecha_hora_autorizacion";
			this.txtHoraAutorizacion.Height = 0.1875F;
			this.txtHoraAutorizacion.Left = 6.021F;
			this.txtHoraAutorizacion.Name = "txtHoraAutorizacion";
			this.txtHoraAutorizacion.OutputFormat = resources.GetString("txtHoraAutorizacion.OutputFormat");
			this.txtHoraAutorizacion.Style = "background-color: White; font-family: Tahoma; font-size: 9.75pt";
			this.txtHoraAutorizacion.Text = null;
			this.txtHoraAutorizacion.Top = 0F;
			this.txtHoraAutorizacion.Width = 1.989376F;
			// 
			// picture1
			// 
			this.picture1.Height = 1.125F;
			this.picture1.HyperLink = null;
			this.picture1.ImageData = ((System.IO.Stream)(resources.GetObject("picture1.ImageData")));
			this.picture1.Left = 0.187F;
			this.picture1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.picture1.Name = "picture1";
			this.picture1.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
			this.picture1.Top = 0.062F;
			this.picture1.Width = 1.427F;
			// 
			// rptOrdenTrabajo
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Bottom = 0.2F;
			this.PageSettings.Margins.Left = 0.2F;
			this.PageSettings.Margins.Right = 0.2F;
			this.PageSettings.Margins.Top = 0.2F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 8.09375F;
			this.Sections.Add(this.ReportHeader);
			this.Sections.Add(this.PageHeader);
			this.Sections.Add(this.grpCliente);
			this.Sections.Add(this.Detail);
			this.Sections.Add(this.GroupFooter1);
			this.Sections.Add(this.PageFooter);
			this.Sections.Add(this.ReportFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font" +
						"-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit;" +
						" font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font" +
						"-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.rptOrdenTrabajo_ReportStart);
			this.ReportEnd += new System.EventHandler(this.rptOrdenTrabajo_ReportEnd);
			((System.ComponentModel.ISupportInitialize)(this.Label6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDireccion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fecha1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblNombreReporte)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nombre1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.especificaciones1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.especificaciones2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.especificaciones3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtvendedor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TextBox16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFechaHora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Label33)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTiempoOperaciones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHoraAutorizacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
