/*
 * Builds an ActiveReports section report that lists the inspections of one inspection sheet,
 * grouped by position and then by inspection. ReportStart loads the rows for the sheet id into a
 * DataTable and binds it. FetchData copies each row's inspection id and position into fields,
 * which the position header then uses for its title and the detail uses to build three task
 * subreports. ReportEnd returns the connection to the pool only when the string constructor opened
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Devart.Data.PostgreSql;

using Galnelin.Core;

namespace Galnelin.WorkShop.Reportes
{
  public class rptHojaInspeccion_Inspecciones : GrapeCity.ActiveReports.SectionReport
  {
    #region "	==============================  Miembros ==============================="
    private DataTable   dtTable;

    private PgSqlConnection   pscConnection;

    /// <summary>
    /// True only when this report took the connection from the pool and must hand it back in
    /// ReportEnd; when false the caller owns the connection.
    /// </summary>
    private bool				usaPool;
    private ConnectionPool cpPool;
    private int iHojaInspeccionId=0;
    private int iInspeccionId = 0;
    private int iPosicion = 0;

    #endregion

    #region "	==============================  Controles ==============================="
    private ReportHeader ReportHeader;
    private Label Label1;
    private Line Line7;
    private Line Line8;
    private Line Line9;
    private Line Line10;
    private GroupHeader grpPosicion;
    private Label lblTitulo;
    private Line Line5;
    private Line Line6;
    private GroupHeader grpInspeccion;
    private TextBox TextBox1;
    private Line Line1;
    private Detail Detail;
    private SubReport srIzquierda;
    private SubReport srDerecha;
    private SubReport srCentro;
    private GroupFooter GroupFooter2;
    private Line Line2;
    private GroupFooter GroupFooter1;
    private Line Line3;
    private Line Line4;
    private ReportFooter ReportFooter;
    #endregion

    #region "	============================  Constructor  ============================"
     
    public rptHojaInspeccion_Inspecciones(PgSqlConnection pConnection, int pHojaInspeccionId)
		{
			InitializeComponent();

            pscConnection   = pConnection;
			usaPool			  = false;
            iHojaInspeccionId = pHojaInspeccionId;
            dtTable = new DataTable();
		}

		public rptHojaInspeccion_Inspecciones(string sConnectionstring, int pHojaInspeccionId)
		{
			InitializeComponent();
			cpPool			  = ConnectionPool.InstanceOf(sConnectionstring);
			pscConnection	  = cpPool.Open();
			usaPool			  = true;
            iHojaInspeccionId = pHojaInspeccionId;
            dtTable = new DataTable();
        }

    #endregion

    #region "	======================="
    private void Detail_Format(object sender, EventArgs eArgs)
		{
			PgSqlCommand	psc = new PgSqlCommand("SELECT * FROM taller.reportes_sp_hojainspeccion_posicion_h(:inspeccionid);", pscConnection);

			psc.Parameters.Add("inspeccionid",		 PgSqlType.Integer).Value	 = this.iInspeccionId;

			psc.ExecuteReader().Close();

      rptHojaInspeccion_Tareas rptTareas;

      // Builds one task subreport per column index, all on the shared connection and the current
      // inspection: 1 goes to the left slot, 2 to the centre and 3 to the right.
      for (int i = 1; i <= 3; i++)
      {
        rptTareas = new rptHojaInspeccion_Tareas(this.pscConnection, this.iInspeccionId, i);

        switch (i)
        {
          case 1:
            this.srIzquierda.Report = rptTareas;
            break;
          case 2:
            this.srCentro.Report = rptTareas;
            break;
          case 3:
            this.srDerecha.Report = rptTareas;
            break;
          default:
            break;
        }
      }
		}

    #endregion

    private void rptHojaInspeccion_Inspecciones_FetchData(object sender, FetchEventArgs eArgs)
    {
      // FetchData runs for each row before that row's sections are formatted, so
      // grpPosicion_Format and Detail_Format read these current-row values.
      this.iInspeccionId = Convert.ToInt32(this.Fields["inspeccionid"].Value);
      this.iPosicion = Convert.ToInt32(this.Fields["posicion_v"].Value);
    }

    private void rptHojaInspeccion_Inspecciones_ReportStart(object sender, EventArgs eArgs)
    {
      PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT * FROM taller.reportes_sp_hojainspeccion_inspeccion(:hojainspeccionid);", this.pscConnection);

      da.SelectCommand.Parameters.Add("hojainspeccionid", PgSqlType.Integer).Value = this.iHojaInspeccionId;

      da.Fill(dtTable);

      // Groups break whenever posicion_v or inspeccionid changes between consecutive rows, so the
      // row order returned by the stored function decides the grouping.
      this.DataSource = dtTable;
    }

    private void grpPosicion_Format(object sender, EventArgs eArgs)
    {
      // Positions 1, 2 and 3 map to the front, central and rear titles. Any other value leaves the
      // label's previous text, which is "Zona" for the first group.
      switch (this.iPosicion)
      {
        case 1:
          this.lblTitulo.Text = "PARTE DELANTERA";
          break;
        case 2:
          this.lblTitulo.Text = "PARTE CENTRAL";
          break;
        case 3:
          this.lblTitulo.Text = "PARTE TRASERA";
          break;
        default:
          break;
      }
    }

    private void rptHojaInspeccion_Inspecciones_ReportEnd(object sender, EventArgs eArgs)
    {
      if (this.usaPool)
      {
        // Connections passed to the first constructor are left open here for their owner to close.
        this.cpPool.Close(this.pscConnection);
        this.pscConnection = null;
      }
    }

    #region "	==============================  Diseño ==============================="
    /// <summary>
    /// Sections are added in this order: header, position group, inspection group, detail, then the
    /// footers. Because of that order, the position group encloses the inspection group. srCentro
    /// sits 0.25 in below the left and right subreports.
    /// </summary>
    public void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(rptHojaInspeccion_Inspecciones));
      this.Detail = new Detail();
      this.srIzquierda = new SubReport();
      this.srDerecha = new SubReport();
      this.srCentro = new SubReport();
      this.ReportHeader = new ReportHeader();
      this.Label1 = new Label();
      this.Line7 = new Line();
      this.Line8 = new Line();
      this.Line9 = new Line();
      this.Line10 = new Line();
      this.ReportFooter = new ReportFooter();
      this.grpPosicion = new GroupHeader();
      this.lblTitulo = new Label();
      this.Line5 = new Line();
      this.Line6 = new Line();
      this.GroupFooter1 = new GroupFooter();
      this.Line3 = new Line();
      this.Line4 = new Line();
      this.grpInspeccion = new GroupHeader();
      this.TextBox1 = new TextBox();
      this.Line1 = new Line();
      this.GroupFooter2 = new GroupFooter();
      this.Line2 = new Line();
      ((ISupportInitialize)(this.Label1)).BeginInit();
      ((ISupportInitialize)(this.lblTitulo)).BeginInit();
      ((ISupportInitialize)(this.TextBox1)).BeginInit();
      ((ISupportInitialize)(this)).BeginInit();

      ARControl[] controles = new ARControl[] { this.srIzquierda, this.srDerecha, this.srCentro, this.Label1, this.Line7, this.Line8, this.Line9, this.Line10, this.lblTitulo, this.Line5, this.Line6, this.Line3, this.Line4, this.TextBox1, this.Line1, this.Line2 };
      foreach (ARControl control in controles)
      {
        control.Border.BottomColor = Color.Black;
        control.Border.BottomStyle = BorderLineStyle.None;
        control.Border.LeftColor = Color.Black;
        control.Border.LeftStyle = BorderLineStyle.None;
        control.Border.RightColor = Color.Black;
        control.Border.RightStyle = BorderLineStyle.None;
        control.Border.TopColor = Color.Black;
        control.Border.TopStyle = BorderLineStyle.None;
      }

      // Detail
      this.Detail.ColumnSpacing = 0F;
      this.Detail.Controls.AddRange(new ARControl[] { this.srIzquierda, this.srDerecha, this.srCentro });
      this.Detail.Height = 0.5104167F;
      this.Detail.Name = "Detail";
      this.Detail.Format += new EventHandler(this.Detail_Format);

      // srIzquierda
      this.srIzquierda.CloseBorder = false;
      this.srIzquierda.Height = 0.25F;
      this.srIzquierda.Left = 0.0625F;
      this.srIzquierda.Name = "srIzquierda";
      this.srIzquierda.Report = null;
      this.srIzquierda.Top = 0F;
      this.srIzquierda.Width = 3.6875F;

      // srDerecha
      this.srDerecha.CloseBorder = false;
      this.srDerecha.Height = 0.25F;
      this.srDerecha.Left = 3.75F;
      this.srDerecha.Name = "srDerecha";
      this.srDerecha.Report = null;
      this.srDerecha.Top = 0F;
      this.srDerecha.Width = 3.6875F;

      // srCentro
      this.srCentro.CloseBorder = false;
      this.srCentro.Height = 0.25F;
      this.srCentro.Left = 1.875F;
      this.srCentro.Name = "srCentro";
      this.srCentro.Report = null;
      this.srCentro.Top = 0.25F;
      this.srCentro.Width = 3.75F;

      // ReportHeader
      this.ReportHeader.Controls.AddRange(new ARControl[] { this.Label1, this.Line7, this.Line8, this.Line9, this.Line10 });
      this.ReportHeader.Height = 0.3541667F;
      this.ReportHeader.Name = "ReportHeader";

      // Label1
      this.Label1.Height = 0.2F;
      this.Label1.HyperLink = "";
      this.Label1.Left = 0.0625F;
      this.Label1.Name = "Label1";
      this.Label1.Style = "text-align: center; font-weight: normal; font-size: 14.25pt; font-family: Courier New; ";
      this.Label1.Text = "INSPECCIONES";
      this.Label1.Top = 0.0625F;
      this.Label1.Width = 7.375F;

      // Line7
      this.Line7.Height = 0F;
      this.Line7.Left = 0.0625F;
      this.Line7.LineColor = Color.White;
      this.Line7.LineWeight = 6F;
      this.Line7.Name = "Line7";
      this.Line7.Top = 0.3125F;
      this.Line7.Width = 7.375F;
      this.Line7.X1 = 0.0625F;
      this.Line7.X2 = 7.4375F;
      this.Line7.Y1 = 0.3125F;
      this.Line7.Y2 = 0.3125F;

      // Line8
      this.Line8.Height = 0F;
      this.Line8.Left = 0.0625F;
      this.Line8.LineColor = Color.Gainsboro;
      this.Line8.LineWeight = 1F;
      this.Line8.Name = "Line8";
      this.Line8.Top = 0.2916667F;
      this.Line8.Width = 7.375F;
      this.Line8.X1 = 0.0625F;
      this.Line8.X2 = 7.4375F;
      this.Line8.Y1 = 0.2916667F;
      this.Line8.Y2 = 0.2916667F;

      // Line9
      this.Line9.Height = 0F;
      this.Line9.Left = 0.0625F;
      this.Line9.LineColor = Color.White;
      this.Line9.LineWeight = 6F;
      this.Line9.Name = "Line9";
      this.Line9.Top = 0F;
      this.Line9.Width = 7.375F;
      this.Line9.X1 = 0.0625F;
      this.Line9.X2 = 7.4375F;
      this.Line9.Y1 = 0F;
      this.Line9.Y2 = 0F;

      // Line10
      this.Line10.Height = 0F;
      this.Line10.Left = 0.0625F;
      this.Line10.LineColor = Color.Gainsboro;
      this.Line10.LineWeight = 1F;
      this.Line10.Name = "Line10";
      this.Line10.Top = 0.03125F;
      this.Line10.Width = 7.375F;
      this.Line10.X1 = 0.0625F;
      this.Line10.X2 = 7.4375F;
      this.Line10.Y1 = 0.03125F;
      this.Line10.Y2 = 0.03125F;

      // ReportFooter
      this.ReportFooter.Height = 0F;
      this.ReportFooter.Name = "ReportFooter";

      // grpPosicion
      this.grpPosicion.Controls.AddRange(new ARControl[] { this.lblTitulo, this.Line5, this.Line6 });
      this.grpPosicion.DataField = "posicion_v";
      this.grpPosicion.Height = 0.3333333F;
      this.grpPosicion.Name = "grpPosicion";
      this.grpPosicion.Format += new EventHandler(this.grpPosicion_Format);

      // lblTitulo
      this.lblTitulo.Height = 0.25F;
      this.lblTitulo.HyperLink = "";
      this.lblTitulo.Left = 0.0625F;
      this.lblTitulo.Name = "lblTitulo";
      this.lblTitulo.Style = "text-align: center; font-style: italic; font-size: 12pt; ";
      this.lblTitulo.Text = "Zona";
      this.lblTitulo.Top = 0.0625F;
      this.lblTitulo.Width = 7.375F;

      // Line5
      this.Line5.Height = 0F;
      this.Line5.Left = 0.0625F;
      this.Line5.LineColor = Color.Gainsboro;
      this.Line5.LineWeight = 1F;
      this.Line5.Name = "Line5";
      this.Line5.Top = 0.08333334F;
      this.Line5.Width = 7.375F;
      this.Line5.X1 = 0.0625F;
      this.Line5.X2 = 7.4375F;
      this.Line5.Y1 = 0.08333334F;
      this.Line5.Y2 = 0.08333334F;

      // Line6
      this.Line6.Height = 0F;
      this.Line6.Left = 0.0625F;
      this.Line6.LineColor = Color.Gainsboro;
      this.Line6.LineWeight = 1F;
      this.Line6.Name = "Line6";
      this.Line6.Top = 0.28125F;
      this.Line6.Width = 7.375F;
      this.Line6.X1 = 0.0625F;
      this.Line6.X2 = 7.4375F;
      this.Line6.Y1 = 0.28125F;
      this.Line6.Y2 = 0.28125F;

      // GroupFooter1
      this.GroupFooter1.Controls.AddRange(new ARControl[] { this.Line3, this.Line4 });
      this.GroupFooter1.Height = 0.1875F;
      this.GroupFooter1.Name = "GroupFooter1";

      // Line3
      this.Line3.Height = 0F;
      this.Line3.Left = 0.0625F;
      this.Line3.LineColor = Color.Gainsboro;
      this.Line3.LineWeight = 1F;
      this.Line3.Name = "Line3";
      this.Line3.Top = 0.125F;
      this.Line3.Width = 7.375F;
      this.Line3.X1 = 0.0625F;
      this.Line3.X2 = 7.4375F;
      this.Line3.Y1 = 0.125F;
      this.Line3.Y2 = 0.125F;

      // Line4
      this.Line4.Height = 0F;
      this.Line4.Left = 0.0625F;
      this.Line4.LineColor = Color.Gainsboro;
      this.Line4.LineWeight = 5F;
      this.Line4.Name = "Line4";
      this.Line4.Top = 0.0625F;
      this.Line4.Width = 7.375F;
      this.Line4.X1 = 0.0625F;
      this.Line4.X2 = 7.4375F;
      this.Line4.Y1 = 0.0625F;
      this.Line4.Y2 = 0.0625F;

      // grpInspeccion
      this.grpInspeccion.Controls.AddRange(new ARControl[] { this.TextBox1, this.Line1 });
      this.grpInspeccion.DataField = "inspeccionid";
      this.grpInspeccion.Height = 0.3229167F;
      this.grpInspeccion.Name = "grpInspeccion";

      // TextBox1
      this.TextBox1.DataField = "descripcion";
      this.TextBox1.Height = 0.25F;
      this.TextBox1.Left = 0.0625F;
      this.TextBox1.Name = "TextBox1";
      this.TextBox1.Style = "text-align: center; font-weight: normal; font-size: 9.75pt; font-family: Courier New; ";
      this.TextBox1.Text = null;
      this.TextBox1.Top = 0F;
      this.TextBox1.Width = 7.375F;

      // Line1
      this.Line1.Height = 0F;
      this.Line1.Left = 0.0625F;
      this.Line1.LineColor = Color.White;
      this.Line1.LineWeight = 2F;
      this.Line1.Name = "Line1";
      this.Line1.Top = 0.25F;
      this.Line1.Width = 7.375F;
      this.Line1.X1 = 0.0625F;
      this.Line1.X2 = 7.4375F;
      this.Line1.Y1 = 0.25F;
      this.Line1.Y2 = 0.25F;

      // GroupFooter2
      this.GroupFooter2.Controls.AddRange(new ARControl[] { this.Line2 });
      this.GroupFooter2.Height = 0F;
      this.GroupFooter2.Name = "GroupFooter2";

      // Line2
      this.Line2.Height = 0F;
      this.Line2.Left = 0.0625F;
      this.Line2.LineColor = Color.White;
      this.Line2.LineWeight = 2F;
      this.Line2.Name = "Line2";
      this.Line2.Top = 0F;
      this.Line2.Width = 7.375F;
      this.Line2.X1 = 0.0625F;
      this.Line2.X2 = 7.4375F;
      this.Line2.Y1 = 0F;
      this.Line2.Y2 = 0F;

      // rptHojaInspeccion_Inspecciones
      this.MasterReport = false;
      this.PageSettings.Margins.Bottom = 0F;
      this.PageSettings.Margins.Left = 0F;
      this.PageSettings.Margins.Right = 0F;
      this.PageSettings.Margins.Top = 0F;
      this.PageSettings.PaperHeight = 11F;
      this.PageSettings.PaperWidth = 8.5F;
      this.PrintWidth = 7.458333F;
      this.Sections.Add(this.ReportHeader);
      this.Sections.Add(this.grpPosicion);
      this.Sections.Add(this.grpInspeccion);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.GroupFooter2);
      this.Sections.Add(this.GroupFooter1);
      this.Sections.Add(this.ReportFooter);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: inherit; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit; ", "Heading3", "Normal"));
      this.FetchData += new FetchEventHandler(this.rptHojaInspeccion_Inspecciones_FetchData);
      this.ReportEnd += new EventHandler(this.rptHojaInspeccion_Inspecciones_ReportEnd);
      this.ReportStart += new EventHandler(this.rptHojaInspeccion_Inspecciones_ReportStart);
      ((ISupportInitialize)(this.Label1)).EndInit();
      ((ISupportInitialize)(this.lblTitulo)).EndInit();
      ((ISupportInitialize)(this.TextBox1)).EndInit();
      ((ISupportInitialize)(this)).EndInit();
    }
    #endregion
  }
}
