/*
 * Prints a work order's inspection sheet with ActiveReports. The constructors only build the
 * layout and store the connection and sheet id. ReportStart fills the header boxes and sets
 * dtTable, services then symptoms, as the data source. The report footer's Format event attaches
 * the inspections subreport on the same connection, and ReportEnd returns a pooled connection. One
 * constructor uses the caller's connection; the other takes one from ConnectionPool and sets
 * usaPool so ReportEnd closes it back into the pool.
 */
using System;
using System.ComponentModel;
using System.Data;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Devart.Data.PostgreSql;

using Galnelin.Core;

namespace Galnelin.WorkShop.Reportes
{
  /// <summary>
  /// The inspection sheet of a work order (taller.hojainspeccion): its header (sheet, order, date,
  /// customer, vehicle, odometer, mechanic), one detail line per service and symptom checked on
  /// the sheet, its notes, and the inspections to do with their tasks (rptHojaInspeccion_Inspecciones).
  /// </summary>
  public class rptHojaInspeccion : GrapeCity.ActiveReports.SectionReport
  {
    #region "	==============================  Miembros ==============================="
    private DataTable dtTable;
    private PgSqlConnection pscConnection;
    /// <summary>
    /// True only in the pooled constructor, and checked by ReportEnd to decide whether to hand the
    /// connection back.
    /// </summary>
    private bool usaPool;
    private ConnectionPool cpPool;
    private int iHojaInspeccionId = 0;
    #endregion

    #region "	==============================  Controles ==============================="
    private ReportHeader ReportHeader;
    private Label lblTitulo;
    private Label lblHoja;
    private TextBox txtHoja;
    private Label lblOrden;
    private TextBox txtOrden;
    private Label lblFecha;
    private TextBox txtFecha;
    private Label lblCliente;
    private TextBox txtCliente;
    private Label lblVehiculo;
    private TextBox txtVehiculo;
    private Label lblPlaca;
    private TextBox txtPlaca;
    private Label lblKilometraje;
    private TextBox txtKilometraje;
    private Label lblMecanico;
    private TextBox txtMecanico;
    private Line Line1;
    private GroupHeader grpTipo;
    private TextBox txtTipo;
    private Detail Detail;
    private TextBox txtCantidad;
    private TextBox txtDescripcion;
    private GroupFooter grpTipoFooter;
    private ReportFooter ReportFooter;
    private Label lblNotas;
    private TextBox txtNotas;
    private SubReport srInspecciones;
    #endregion

    #region "	============================  Constructor  ============================"
    /// <summary>
    /// Uses a connection the caller owns: it must stay open until the report has run.
    /// </summary>
    public rptHojaInspeccion(PgSqlConnection pConnection, int pHojaInspeccionId)
    {
      InitializeComponent();
      pscConnection = pConnection;
      usaPool = false;
      iHojaInspeccionId = pHojaInspeccionId;
      dtTable = new DataTable();
    }

    /// <summary>
    /// Takes a connection from the pool; ReportEnd hands it back.
    /// </summary>
    public rptHojaInspeccion(string sConnectionstring, int pHojaInspeccionId)
    {
      InitializeComponent();
      cpPool = ConnectionPool.InstanceOf(sConnectionstring);
      // The pooled connection is held from construction until ReportEnd.
      pscConnection = cpPool.Open();
      usaPool = true;
      iHojaInspeccionId = pHojaInspeccionId;
      dtTable = new DataTable();
    }
    #endregion

    private void rptHojaInspeccion_ReportStart(object sender, EventArgs eArgs)
    {
      PgSqlCommand psc = new PgSqlCommand("SELECT h.hojainspeccionid, h.ordentrabajoid, h.fecha, h.notas, " +
                                          "       coalesce(taller.sp_devuelve_nombrecliente(ot.clienteid), '') AS cliente, " +
                                          "       coalesce(taller.tools_sp_descripcion_vehiculo(ot.vehiculoid), '') AS vehiculo, " +
                                          "       coalesce(v.placa, '') AS placa, coalesce(ot.kilometraje, 0) AS kilometraje, " +
                                          "       coalesce(trim(m.nombre) || ' ' || trim(coalesce(m.apellido, '')), '') AS mecanico " +
                                          "  FROM taller.hojainspeccion h " +
                                          "  LEFT JOIN taller.ordentrabajo ot ON ot.ordentrabajoid = h.ordentrabajoid " +
                                          "  LEFT JOIN taller.vehiculo v ON v.vehiculoid = ot.vehiculoid " +
                                          "  LEFT JOIN taller.mecanico m ON m.mecanicoid = h.mecanicoid " +
                                          " WHERE h.hojainspeccionid = :hojainspeccionid;", pscConnection);
      psc.Parameters.Add("hojainspeccionid", PgSqlType.Int).Value = iHojaInspeccionId;
      // The reader is closed in finally before the adapter below runs, which leaves the shared
      // connection free for that query.
      PgSqlDataReader dr = psc.ExecuteReader();
      try
      {
        // If no sheet matches, the header boxes stay empty. The left joins keep the sheet row even
        // when its order, vehicle or mechanic is missing, and coalesce then gives "" or 0.
        if (dr.Read())
        {
          txtHoja.Text = Convert.ToString(dr["hojainspeccionid"]);
          txtOrden.Text = Convert.ToString(dr["ordentrabajoid"]);
          // hh with tt gives a 12-hour clock: 14:05 prints as 02:05 followed by the culture's PM
          // designator.
          txtFecha.Text = Convert.ToDateTime(dr["fecha"]).ToString("dd/MM/yyyy hh:mm tt");
          txtCliente.Text = Convert.ToString(dr["cliente"]).Trim();
          txtVehiculo.Text = Convert.ToString(dr["vehiculo"]).Trim();
          txtPlaca.Text = Convert.ToString(dr["placa"]).Trim();
          txtKilometraje.Text = Convert.ToString(dr["kilometraje"]);
          txtMecanico.Text = Convert.ToString(dr["mecanico"]).Trim();
          // notas has no coalesce, but Convert.ToString turns DBNull into "", so a null note
          // prints blank.
          txtNotas.Text = Convert.ToString(dr["notas"]).Trim();
        }
      }
      finally
      {
        dr.Close();
      }

      // Services first, then symptoms; each group breaks on tipo.
      PgSqlDataAdapter da = new PgSqlDataAdapter("SELECT 1 AS orden, 'SERVICIOS' AS tipo, s.descripcion, hs.cantidades AS cantidad " +
                                                 "  FROM taller.t_hojainspeccion_servicio hs JOIN taller.servicio s ON s.servicioid = hs.servicioid " +
                                                 " WHERE hs.hojainspeccionid = :hojainspeccionid " +
                                                 "UNION ALL " +
                                                 "SELECT 2 AS orden, 'SINTOMAS' AS tipo, si.descripcion, NULL AS cantidad " +
                                                 "  FROM taller.t_hojainspeccion_sintoma hsi JOIN taller.sintoma si ON si.sintomaid = hsi.sintomaid " +
                                                 " WHERE hsi.hojainspeccionid = :hojainspeccionid " +
                                                 "ORDER BY 1, 3;", pscConnection);
      // The named parameter appears twice in the SQL and is bound once here. Symptoms carry a NULL
      // cantidad, so their quantity box prints empty.
      da.SelectCommand.Parameters.Add("hojainspeccionid", PgSqlType.Int).Value = iHojaInspeccionId;
      da.Fill(dtTable);
      // The data source is set in ReportStart, before any section is laid out, so the grouping on
      // tipo sees these rows.
      this.DataSource = dtTable;
    }

    private void ReportFooter_Format(object sender, EventArgs eArgs)
    {
      // The subreport is created when the footer is formatted, which happens before ReportEnd
      // hands a pooled connection back.
      this.srInspecciones.Report = new rptHojaInspeccion_Inspecciones(this.pscConnection, this.iHojaInspeccionId);
    }

    private void rptHojaInspeccion_ReportEnd(object sender, EventArgs eArgs)
    {
      if (this.usaPool)
      {
        this.cpPool.Close(this.pscConnection);
        // Cleared after the hand-back so this report no longer refers to a connection the pool now
        // holds.
        this.pscConnection = null;
      }
    }

    #region "	==============================  Diseño ==============================="
    /// <summary>
    /// Sets name and position in one call for Etiqueta, Caja and the layout code. Sizes are in
    /// inches: 8.5 paper minus two 0.5 margins gives the 7.5 print width.
    /// </summary>
    private static void Ubicar(ARControl control, string name, float left, float top, float width, float height)
    {
      control.Name = name;
      control.Left = left;
      control.Top = top;
      control.Width = width;
      control.Height = height;
    }

    private static Label Etiqueta(string name, string text, float left, float top, float width)
    {
      Label l = new Label();
      Ubicar(l, name, left, top, width, 0.1875F);
      l.Text = text;
      l.Style = "font-weight: bold; font-size: 9pt; font-family: Courier New; ";
      return l;
    }

    private static TextBox Caja(string name, float left, float top, float width)
    {
      TextBox t = new TextBox();
      Ubicar(t, name, left, top, width, 0.1875F);
      t.Style = "font-size: 9pt; font-family: Courier New; ";
      return t;
    }

    /// <summary>
    /// Builds every section in code. The report header holds the sheet fields. A group header keyed
    /// on tipo is followed by the detail line and an empty group footer that only adds space. The
    /// report footer holds the notes and the subreport. It also wires ReportStart, the footer's
    /// Format event and ReportEnd.
    /// </summary>
    public void InitializeComponent()
    {
      this.ReportHeader = new ReportHeader();
      this.grpTipo = new GroupHeader();
      this.Detail = new Detail();
      this.grpTipoFooter = new GroupFooter();
      this.ReportFooter = new ReportFooter();

      this.lblTitulo = Etiqueta("lblTitulo", "HOJA DE INSPECCION", 0F, 0F, 7.5F);
      this.lblTitulo.Style = "text-align: center; font-weight: bold; font-size: 14pt; font-family: Courier New; ";
      this.lblTitulo.Height = 0.3F;
      this.lblHoja = Etiqueta("lblHoja", "Hoja:", 0F, 0.375F, 0.9F);
      this.txtHoja = Caja("txtHoja", 0.9F, 0.375F, 1.2F);
      this.lblOrden = Etiqueta("lblOrden", "Orden:", 2.2F, 0.375F, 0.8F);
      this.txtOrden = Caja("txtOrden", 3F, 0.375F, 1.2F);
      this.lblFecha = Etiqueta("lblFecha", "Fecha:", 4.4F, 0.375F, 0.8F);
      this.txtFecha = Caja("txtFecha", 5.2F, 0.375F, 2.3F);
      this.lblCliente = Etiqueta("lblCliente", "Cliente:", 0F, 0.625F, 0.9F);
      this.txtCliente = Caja("txtCliente", 0.9F, 0.625F, 6.6F);
      this.lblVehiculo = Etiqueta("lblVehiculo", "Vehiculo:", 0F, 0.875F, 0.9F);
      this.txtVehiculo = Caja("txtVehiculo", 0.9F, 0.875F, 6.6F);
      this.lblPlaca = Etiqueta("lblPlaca", "Placa:", 0F, 1.125F, 0.9F);
      this.txtPlaca = Caja("txtPlaca", 0.9F, 1.125F, 1.5F);
      this.lblKilometraje = Etiqueta("lblKilometraje", "Km:", 2.5F, 1.125F, 0.5F);
      this.txtKilometraje = Caja("txtKilometraje", 3F, 1.125F, 1.2F);
      this.lblMecanico = Etiqueta("lblMecanico", "Mecanico:", 4.3F, 1.125F, 0.9F);
      this.txtMecanico = Caja("txtMecanico", 5.2F, 1.125F, 2.3F);
      this.Line1 = new Line();
      Ubicar(this.Line1, "Line1", 0F, 1.375F, 7.5F, 0F);
      this.Line1.X1 = 0F; this.Line1.X2 = 7.5F; this.Line1.Y1 = 1.375F; this.Line1.Y2 = 1.375F;

      this.txtTipo = Caja("txtTipo", 0F, 0.05F, 3F);
      this.txtTipo.DataField = "tipo";
      this.txtTipo.Style = "font-weight: bold; font-size: 10pt; font-family: Courier New; ";
      this.txtCantidad = Caja("txtCantidad", 0.2F, 0F, 0.6F);
      this.txtCantidad.DataField = "cantidad";
      this.txtCantidad.OutputFormat = "#,##0";
      this.txtDescripcion = Caja("txtDescripcion", 0.9F, 0F, 6.6F);
      this.txtDescripcion.DataField = "descripcion";

      this.lblNotas = Etiqueta("lblNotas", "Observaciones:", 0F, 0.1F, 1.5F);
      this.txtNotas = Caja("txtNotas", 0F, 0.3F, 7.5F);
      this.txtNotas.CanGrow = true;
      this.srInspecciones = new SubReport();
      Ubicar(this.srInspecciones, "srInspecciones", 0F, 0.6F, 7.5F, 0.25F);

      this.ReportHeader.Controls.AddRange(new ARControl[] {
        this.lblTitulo, this.lblHoja, this.txtHoja, this.lblOrden, this.txtOrden, this.lblFecha, this.txtFecha,
        this.lblCliente, this.txtCliente, this.lblVehiculo, this.txtVehiculo, this.lblPlaca, this.txtPlaca,
        this.lblKilometraje, this.txtKilometraje, this.lblMecanico, this.txtMecanico, this.Line1 });
      this.ReportHeader.Height = 1.45F;
      this.ReportHeader.Name = "ReportHeader";
      this.grpTipo.Controls.AddRange(new ARControl[] { this.txtTipo });
      this.grpTipo.DataField = "tipo";
      this.grpTipo.Height = 0.25F;
      this.grpTipo.Name = "grpTipo";
      this.Detail.Controls.AddRange(new ARControl[] { this.txtCantidad, this.txtDescripcion });
      this.Detail.Height = 0.1875F;
      this.Detail.Name = "Detail";
      this.grpTipoFooter.Height = 0.1F;
      this.grpTipoFooter.Name = "grpTipoFooter";
      this.ReportFooter.Controls.AddRange(new ARControl[] { this.lblNotas, this.txtNotas, this.srInspecciones });
      this.ReportFooter.Height = 0.9F;
      this.ReportFooter.Name = "ReportFooter";

      this.PageSettings.Margins.Bottom = 0.5F;
      this.PageSettings.Margins.Left = 0.5F;
      this.PageSettings.Margins.Right = 0.5F;
      this.PageSettings.Margins.Top = 0.5F;
      this.PageSettings.PaperHeight = 11F;
      this.PageSettings.PaperWidth = 8.5F;
      this.PrintWidth = 7.5F;
      this.Sections.Add(this.ReportHeader);
      this.Sections.Add(this.grpTipo);
      this.Sections.Add(this.Detail);
      this.Sections.Add(this.grpTipoFooter);
      this.Sections.Add(this.ReportFooter);
      this.ReportStart += new EventHandler(this.rptHojaInspeccion_ReportStart);
      this.ReportFooter.Format += new EventHandler(this.ReportFooter_Format);
      this.ReportEnd += new EventHandler(this.rptHojaInspeccion_ReportEnd);
    }
    #endregion
  }
}
