/*
 * Shows sales statistics per workshop and bay for a chosen date in a two-level grid, read from one
 * PostgreSQL function that is called with two report options. The constructor sets up Sum footers
 * on the grid's detail band, fills the header table using option 1 and the calendar's starting
 * value, and gives the connection to a side panel control. Clicking load fills the detail table
 * using option 2, computes each row's percentage of its group's sales in the grid, then asks the
 * side panel to load the same date. The connection field and the typed dataset bound to the grid
 * are the state these steps share.
 */
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


        namespace Galnelin.WorkShop
{
    public class frmEstadisticasTallerxBahia : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs a query as soon as the form is built, so the connection passed in must already be
        /// usable at that point.
        /// </summary>
        public frmEstadisticasTallerxBahia(PgSqlConnection pConnection)
        {
            InitializeComponent();
            this.psConnection = pConnection;

            //Recorremos cada columna del grupo de detalle
            //y le ponemos los tipos de calculo que necesitamos y el titulo por encima de las columnas
            //de cada grupo del encabezado
            UltraGridBand oBandaDetalle = grdDetalleEstadisticas.DisplayLayout.Bands[1];
            // Both variables point to Bands[1], the detail band, so every summary added below
            // appears in the detail band's footer.
            UltraGridBand oBandaEncabezado = grdDetalleEstadisticas.DisplayLayout.Bands[1];

            Infragistics.Win.UltraWinGrid.ColumnEnumerator eColumnasDetalle = oBandaDetalle.Columns.GetEnumerator();
            try
            {
                while (eColumnasDetalle.MoveNext())
                {
                    Infragistics.Win.UltraWinGrid.UltraGridColumn oColumnaDetalle = eColumnasDetalle.Current;
                    // Only int and decimal columns get a Sum, and the four hidden sumagrupo
                    // columns are skipped even when numeric.
                    if ((oColumnaDetalle.DataType == typeof(int)) || (oColumnaDetalle.DataType == typeof(decimal)))
                    {
                        if ((oColumnaDetalle.Key != "sumagrupodiario") &&
                            (oColumnaDetalle.Key != "sumagruposemanal") &&
                            (oColumnaDetalle.Key != "sumagrupomensual") &&
                            (oColumnaDetalle.Key != "sumagrupoanual"))
                        {
                            //Encabezado
                            Infragistics.Win.UltraWinGrid.SummarySettings oSumario = oBandaEncabezado.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, oColumnaDetalle);
                            oSumario.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                            // Copies the gradient of the column's group, such as Diario or Anual,
                            // so each footer value has the same colours as the cells above it.
                            oSumario.Appearance.BackColor = oColumnaDetalle.Group.CellAppearance.BackColor;
                            oSumario.Appearance.BackColor2 = oColumnaDetalle.Group.CellAppearance.BackColor2;
                            oSumario.Appearance.BackGradientStyle = oColumnaDetalle.Group.CellAppearance.BackGradientStyle;

                            // Every branch sets the same "{0:#,##0}" format, so all footers show
                            // thousands-separated whole numbers; for example, 12345.67 shows as
                            // 12,346.
                            if (oColumnaDetalle.DataType == typeof(decimal))
                            {
                                if (oColumnaDetalle.Key.IndexOf("porcentaje", StringComparison.OrdinalIgnoreCase) != -1)
                                {
                                    oSumario.DisplayFormat = "{0:#,##0}";
                                }
                                else
                                {
                                    if (oColumnaDetalle.Key.Substring(0, "unidades".Length) == "unidades")
                                    {
                                        oSumario.DisplayFormat = "{0:#,##0}";
                                    }
                                    else
                                    {
                                        oSumario.DisplayFormat = "{0:#,##0}";
                                    }
                                }
                            }
                            else
                                if (oColumnaDetalle.DataType == typeof(int))
                                oSumario.DisplayFormat = "{0:#,##0}";
                        }

                    }
                }
            }
            finally
            {
                // Disposes the enumerator only if it implements IDisposable, and does so even when
                // the loop throws.
                IDisposable oDisposable = eColumnasDetalle as IDisposable;
                if (oDisposable != null)
                    oDisposable.Dispose();
            }
            // Clears every table in the dataset before the group headers are loaded.
            dsEstadisticasTaller1.Clear();
            PgSqlCommand cmdSql = new PgSqlCommand("select grupoid,descripcion from taller.sp_devuelve_estadisticas_ventas_x_taller_bahia (:fecha, :opcionreporte)", psConnection);
            // Uses whatever date the calendar holds while the form is being built, before the user
            // has picked one.
            cmdSql.Parameters.Add("fecha", PgSqlType.Date).Value = cmdFecha.Value;
            cmdSql.Parameters.Add("opcionreporte", PgSqlType.Int).Value = 1;//encabezado
            PgSqlDataAdapter dadaptador = new PgSqlDataAdapter(cmdSql);
            dadaptador.Fill(dsEstadisticasTaller1.encabezado_estadisticas_por_bahia);

            // The side panel keeps this connection and queries with it later, when the load button
            // calls its CargarDatos.
            this.cServiciosFacturasFueraSistemaTaller1.Conexion = psConnection;
        

        }

        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Loads the grid first and then the side panel, both for the same calendar date; the cast
        /// assumes the calendar holds a date.
        /// </summary>
        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {
            CargarDatos();
            cServiciosFacturasFueraSistemaTaller1.CargarDatos((DateTime)cmdFecha.Value);
            grdDetalleEstadisticas.Focus();
        }
        private void CargarDatos()
        {
            // The percentage columns are not in this select; RecalcularPorcentajes fills them in
            // the grid after the load.
            PgSqlCommand cmdSql = new PgSqlCommand("select   grupoid, descripcion, sucursal, numeroempleados, numerobahias, diario_monto_venta, diario_promedio_venta_por_hombre, diario_promedio_venta_por_bahia, semanal_monto_venta, semanal_promedio_venta_por_hombre, semanal_promedio_venta_por_bahia, mensual_monto_venta, mensual_promedio_venta_por_hombre, mensual_promedio_venta_por_bahia, anual_monto_venta, anual_promedio_venta_por_hombre, anual_promedio_venta_por_bahia from taller.sp_devuelve_estadisticas_ventas_x_taller_bahia (:fecha, :opcionreporte)", psConnection);
            cmdSql.Parameters.Add("fecha", PgSqlType.Date).Value = cmdFecha.Value;
            cmdSql.Parameters.Add("opcionreporte", PgSqlType.Int).Value = 2;//detalle
            PgSqlDataAdapter dadaptador = new PgSqlDataAdapter(cmdSql);
            // Clearing first means rows from an earlier date do not stay mixed with the new ones.
            dsEstadisticasTaller1.detalle_estadistica_por_bahia.Clear();
            dadaptador.Fill(dsEstadisticasTaller1.detalle_estadistica_por_bahia);
            // Must run after Fill, because it reads the grid rows that the filled table produces.
            RecalcularPorcentajes();
        }
        private void RecalcularPorcentajes()
        {
            // For each group header it adds up the four sales columns over its child rows, then
            // gives each child its share. For example, daily sales of 300 and 100 give a total of
            // 400, which yields 75 and 25. A zero total gives 0 for every row instead of dividing
            // by zero.
            foreach (UltraGridRow roEncabezado in grdDetalleEstadisticas.Rows) 
            {
                decimal TotalVentaDiarios = 0;
                decimal TotalVentaSemanales = 0;
                decimal TotalVentaMensuales = 0;
                decimal TotalVentaAnuales = 0;
                foreach (UltraGridRow roDetalle in roEncabezado.ChildBands[0].Rows)
                {
                    TotalVentaDiarios += Convert.ToDecimal(roDetalle.Cells["diario_monto_venta"].Value);
                    TotalVentaSemanales += Convert.ToDecimal(roDetalle.Cells["semanal_monto_venta"].Value);
                    TotalVentaMensuales += Convert.ToDecimal(roDetalle.Cells["mensual_monto_venta"].Value);
                    TotalVentaAnuales += Convert.ToDecimal(roDetalle.Cells["anual_monto_venta"].Value);
                }
                // Needs a second pass because a row's share can only be worked out once the
                // group's full total is known.
                foreach (UltraGridRow roDetalle in roEncabezado.ChildBands[0].Rows)
                {
                    roDetalle.Cells["diario_porcentaje_monto_venta_global"].Value = TotalVentaDiarios == 0 ? 0 : ((Convert.ToDecimal(roDetalle.Cells["diario_monto_venta"].Value) / TotalVentaDiarios) * 100);
                    roDetalle.Cells["semanal_porcentaje_monto_venta_global"].Value = TotalVentaSemanales == 0 ? 0 : ((Convert.ToDecimal(roDetalle.Cells["semanal_monto_venta"].Value) / TotalVentaSemanales) * 100);
                    roDetalle.Cells["mensual_porcentaje_monto_venta_global"].Value = TotalVentaMensuales == 0 ? 0 : ((Convert.ToDecimal(roDetalle.Cells["mensual_monto_venta"].Value) / TotalVentaMensuales) * 100);
                    roDetalle.Cells["anual_porcentaje_monto_venta_global"].Value = TotalVentaAnuales == 0 ? 0 : ((Convert.ToDecimal(roDetalle.Cells["anual_monto_venta"].Value) / TotalVentaAnuales) * 100);
                }
            }
            // Redraws the grid so the newly written percentages and their footer sums show up.
            grdDetalleEstadisticas.Refresh();
        }
        /// <summary>
        /// Runs the same detail load as the load button, without the side panel refresh or the
        /// focus change.
        /// </summary>
        private void ManejadorHilo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Whenever the form becomes active, focus goes back to the date picker.
        /// </summary>
        private void frmEstadisticasTallerxBahia_Activated(object sender, EventArgs e)
        {
            cmdFecha.Focus();
        }

        /// <summary>
        /// Enter only moves focus to the load button; the user still has to press it to load.
        /// </summary>
        private void cmdFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmdCargarDatos.Focus();
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            dsEstadisticasTaller1.detalle_estadistica_por_bahia.Clear();
            cmdFecha.Focus();
        }

        /// <summary>
        /// Clears only the detail table, so the group headers stay in the grid without child rows
        /// until the next load.
        /// </summary>
        private void cmdLimpiar_Click_1(object sender, EventArgs e)
        {

            dsEstadisticasTaller1.detalle_estadistica_por_bahia.Clear();
            cmdFecha.Focus();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the grid to the header table and defines two bands: headers, and details linked to
        /// them through the relation named in the second band. The detail band is split into the
        /// Diario, Semanal, Mensual and Anual groups, each with its own colour. The side panel is
        /// docked unpinned on the right. The constructor reads Bands[1] and group appearances, so
        /// this must run first.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstadisticasTallerxBahia));
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("631b6b36-d7b2-40d1-8839-70df860f3a23"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("ad3794ec-1861-47ad-9d76-d56d0c49fc22"), new System.Guid("2c215062-fcfd-4e95-93e9-58514ced85b1"), 0, new System.Guid("631b6b36-d7b2-40d1-8839-70df860f3a23"), 0);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.Floating, new System.Guid("2c215062-fcfd-4e95-93e9-58514ced85b1"));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("encabezado_estadisticas_por_bahia", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupoid", -1, null, 13512251, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 13512251, 1, 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_encabezado_estadisticas_por_bahia_detalle_estadistica_por_bahia");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Grupo", 13512251);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_encabezado_estadisticas_por_bahia_detalle_estadistica_por_bahia", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupoid", -1, null, 13512251, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal", -1, null, 13512251, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numeroempleados", -1, null, 13512251, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerobahias", -1, null, 13512251, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diario_monto_venta", -1, null, 13512266, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diario_porcentaje_monto_venta_global", -1, null, 13512266, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diario_promedio_venta_por_hombre", -1, null, 13512266, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diario_promedio_venta_por_bahia", -1, null, 13512266, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semanal_monto_venta", -1, null, 13512267, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semanal_porcentaje_monto_venta_global", -1, null, 13512267, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semanal_promedio_venta_por_hombre", -1, null, 13512267, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semanal_promedio_venta_por_bahia", -1, null, 13512267, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mensual_monto_venta", -1, null, 13512268, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mensual_porcentaje_monto_venta_global", -1, null, 13512268, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mensual_promedio_venta_por_hombre", -1, null, 13512268, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mensual_promedio_venta_por_bahia", -1, null, 13512268, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anual_monto_venta", -1, null, 13512269, 0, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anual_porcentaje_monto_venta_global", -1, null, 13512269, 1, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anual_promedio_venta_por_hombre", -1, null, 13512269, 2, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anual_promedio_venta_por_bahia", -1, null, 13512269, 3, 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sumagrupodiario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sumagruposemanal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sumagrupomensual");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sumagrupoanual");
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup2 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Detalle del Grupo", 13512251);
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup3 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Diario", 13512266);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup4 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Semanal", 13512267);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup5 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Mensual", 13512268);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup6 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("Anual", 13512269);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            cServiciosFacturasFueraSistemaTaller1 = new Estadisticas.Controles.cServiciosFacturasFueraSistemaTaller();
            ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(components);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            _frmEstadisticasTallerxBahiaAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            panel7 = new System.Windows.Forms.Panel();
            ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            dsEstadisticasTaller1 = new DataSets.dsEstadisticasTaller();
            cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            cmdFecha = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            panel10 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            grdDetalleEstadisticas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            panel8 = new System.Windows.Forms.Panel();
            lblMensajeOperacion = new Infragistics.Win.Misc.UltraLabel();
            cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            cmdSalir = new Infragistics.Win.Misc.UltraButton();
            panel11 = new System.Windows.Forms.Panel();
            panel12 = new System.Windows.Forms.Panel();
            ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            ultraGrid3 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)ultraDockManager1).BeginInit();
            _frmEstadisticasTallerxBahiaAutoHideControl.SuspendLayout();
            dockableWindow1.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dsEstadisticasTaller1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmdFecha).BeginInit();
            panel10.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdDetalleEstadisticas).BeginInit();
            panel8.SuspendLayout();
            panel11.SuspendLayout();
            panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ultraGrid3).BeginInit();
            SuspendLayout();
            // 
            // cServiciosFacturasFueraSistemaTaller1
            // 
            cServiciosFacturasFueraSistemaTaller1.Dock = System.Windows.Forms.DockStyle.Fill;
            cServiciosFacturasFueraSistemaTaller1.Location = new System.Drawing.Point(0, 18);
            cServiciosFacturasFueraSistemaTaller1.Name = "cServiciosFacturasFueraSistemaTaller1";
            cServiciosFacturasFueraSistemaTaller1.Size = new System.Drawing.Size(268, 619);
            cServiciosFacturasFueraSistemaTaller1.TabIndex = 16;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.DockedBefore = new System.Guid("2c215062-fcfd-4e95-93e9-58514ced85b1");
            // 
            // dockableControlPane1
            // 
            dockableControlPane1.Control = cServiciosFacturasFueraSistemaTaller1;
            dockableControlPane1.FlyoutSize = new System.Drawing.Size(268, -1);
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(317, 65, 591, 295);
            dockableControlPane1.Pinned = false;
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Facturas hechas Fuera del Sistema de Taller";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] { dockableControlPane1 });
            dockAreaPane1.Size = new System.Drawing.Size(268, 602);
            // 
            // dockAreaPane2
            // 
            dockAreaPane2.FloatingLocation = new System.Drawing.Point(1160, 273);
            dockAreaPane2.Size = new System.Drawing.Size(268, 602);
            // 
            // ultraDockManager1
            // 
            ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] { dockAreaPane1, dockAreaPane2 });
            ultraDockManager1.HostControl = this;
            // 
            // _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft
            // 
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft.Name = "_frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft";
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft.Owner = ultraDockManager1;
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 604);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft.TabIndex = 0;
            // 
            // _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight
            // 
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight.Location = new System.Drawing.Point(942, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight.Name = "_frmEstadisticasTallerxBahiaUnpinnedTabAreaRight";
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight.Owner = ultraDockManager1;
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight.Size = new System.Drawing.Size(21, 604);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight.TabIndex = 1;
            // 
            // _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop
            // 
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop.Name = "_frmEstadisticasTallerxBahiaUnpinnedTabAreaTop";
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop.Owner = ultraDockManager1;
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop.Size = new System.Drawing.Size(942, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop.TabIndex = 2;
            // 
            // _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom
            // 
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 604);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom.Name = "_frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom";
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom.Owner = ultraDockManager1;
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom.Size = new System.Drawing.Size(942, 0);
            _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom.TabIndex = 3;
            // 
            // _frmEstadisticasTallerxBahiaAutoHideControl
            // 
            _frmEstadisticasTallerxBahiaAutoHideControl.Controls.Add(dockableWindow1);
            _frmEstadisticasTallerxBahiaAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _frmEstadisticasTallerxBahiaAutoHideControl.Location = new System.Drawing.Point(1105, 0);
            _frmEstadisticasTallerxBahiaAutoHideControl.Name = "_frmEstadisticasTallerxBahiaAutoHideControl";
            _frmEstadisticasTallerxBahiaAutoHideControl.Owner = ultraDockManager1;
            _frmEstadisticasTallerxBahiaAutoHideControl.Size = new System.Drawing.Size(13, 637);
            _frmEstadisticasTallerxBahiaAutoHideControl.TabIndex = 4;
            // 
            // dockableWindow1
            // 
            dockableWindow1.Controls.Add(cServiciosFacturasFueraSistemaTaller1);
            dockableWindow1.Location = new System.Drawing.Point(5, 0);
            dockableWindow1.Name = "dockableWindow1";
            dockableWindow1.Owner = ultraDockManager1;
            dockableWindow1.Size = new System.Drawing.Size(268, 637);
            dockableWindow1.TabIndex = 0;
            // 
            // panel7
            // 
            panel7.Controls.Add(ultraButton3);
            panel7.Controls.Add(ultraLabel5);
            panel7.Dock = System.Windows.Forms.DockStyle.Top;
            panel7.Location = new System.Drawing.Point(0, 0);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(942, 24);
            panel7.TabIndex = 11;
            // 
            // ultraButton3
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.LightSteelBlue;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraButton3.Appearance = appearance10;
            ultraButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            ultraButton3.Dock = System.Windows.Forms.DockStyle.Right;
            ultraButton3.FlatMode = true;
            ultraButton3.Location = new System.Drawing.Point(852, 0);
            ultraButton3.Name = "ultraButton3";
            ultraButton3.Size = new System.Drawing.Size(90, 24);
            ultraButton3.SupportThemes = false;
            ultraButton3.TabIndex = 6;
            ultraButton3.Text = "Ver Grafico";
            ultraButton3.Visible = false;
            // 
            // ultraLabel5
            // 
            appearance3.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 8F;
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
            ultraLabel5.Appearance = appearance3;
            ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            ultraLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraLabel5.Location = new System.Drawing.Point(0, 0);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new System.Drawing.Size(942, 24);
            ultraLabel5.TabIndex = 5;
            ultraLabel5.Text = "ESTADISTICAS DE TRABAJOS REALIZADOS EN TALLER POR EMPLEADO Y BAHIA";
            // 
            // dsEstadisticasTaller1
            // 
            dsEstadisticasTaller1.DataSetName = "dsEstadisticasTaller";
            dsEstadisticasTaller1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdCargarDatos
            // 
            cmdCargarDatos.Appearance = appearance5;
            cmdCargarDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            cmdCargarDatos.FlatMode = true;
            cmdCargarDatos.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmdCargarDatos.ImageSize = new System.Drawing.Size(30, 30);
            cmdCargarDatos.Location = new System.Drawing.Point(146, 3);
            cmdCargarDatos.Name = "cmdCargarDatos";
            cmdCargarDatos.Size = new System.Drawing.Size(96, 43);
            cmdCargarDatos.SupportThemes = false;
            cmdCargarDatos.TabIndex = 4;
            cmdCargarDatos.Text = "Cargar Datos";
            cmdCargarDatos.Click += cmdCargarDatos_Click;
            // 
            // cmdFecha
            // 
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance6.TextVAlign = Infragistics.Win.VAlign.Middle;
            cmdFecha.Appearance = appearance6;
            dateButton1.Caption = "Today";
            dateButton2.Caption = "Today";
            cmdFecha.DateButtons.Add(dateButton1);
            cmdFecha.DateButtons.Add(dateButton2);
            cmdFecha.Location = new System.Drawing.Point(14, 25);
            cmdFecha.Name = "cmdFecha";
            cmdFecha.NonAutoSizeHeight = 21;
            cmdFecha.Size = new System.Drawing.Size(126, 21);
            cmdFecha.TabIndex = 3;
            cmdFecha.KeyDown += cmdFecha_KeyDown;
            // 
            // panel10
            // 
            panel10.Controls.Add(panel1);
            panel10.Controls.Add(panel8);
            panel10.Controls.Add(panel7);
            panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            panel10.Location = new System.Drawing.Point(0, 54);
            panel10.Name = "panel10";
            panel10.Size = new System.Drawing.Size(942, 550);
            panel10.TabIndex = 21;
            // 
            // panel1
            // 
            panel1.Controls.Add(grdDetalleEstadisticas);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 24);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(942, 492);
            panel1.TabIndex = 23;
            // 
            // grdDetalleEstadisticas
            // 
            grdDetalleEstadisticas.DataMember = "encabezado_estadisticas_por_bahia";
            grdDetalleEstadisticas.DataSource = dsEstadisticasTaller1;
            ultraGridColumn1.Hidden = true;
            appearance2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGridColumn2.CellAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "Descripcion";
            ultraGridColumn2.Width = 444;
            ultraGridBand1.Columns.Add(ultraGridColumn1);
            ultraGridBand1.Columns.Add(ultraGridColumn2);
            ultraGridBand1.Columns.Add(ultraGridColumn3);
            ultraGridGroup1.Key = "Grupo";
            ultraGridBand1.Groups.Add(ultraGridGroup1);
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Sucursal";
            ultraGridColumn5.Width = 29;
            ultraGridColumn6.Header.Caption = "#Empl.";
            ultraGridColumn6.Width = 35;
            ultraGridColumn7.Header.Caption = "#Bahias";
            ultraGridColumn7.Width = 30;
            ultraGridColumn8.Format = "#,##0";
            ultraGridColumn8.Header.Caption = "Venta";
            ultraGridColumn8.Width = 51;
            ultraGridColumn9.Format = "#,##0";
            ultraGridColumn9.Header.Caption = "%";
            ultraGridColumn9.Width = 24;
            ultraGridColumn10.Format = "#,##0";
            ultraGridColumn10.Header.Caption = "Vtas/Empl.";
            ultraGridColumn10.Width = 45;
            ultraGridColumn11.Format = "#,##0";
            ultraGridColumn11.Header.Caption = "Vtas/Bahia";
            ultraGridColumn11.Width = 44;
            ultraGridColumn12.Format = "#,##0";
            ultraGridColumn12.Header.Caption = "Venta";
            ultraGridColumn12.Width = 54;
            ultraGridColumn13.Format = "#,##0";
            ultraGridColumn13.Header.Caption = "%";
            ultraGridColumn13.Width = 27;
            ultraGridColumn14.Format = "#,##0";
            ultraGridColumn14.Header.Caption = "Vtas/Empl.";
            ultraGridColumn14.Width = 46;
            ultraGridColumn15.Format = "#,##0";
            ultraGridColumn15.Header.Caption = "Vtas/Bahia";
            ultraGridColumn15.Width = 44;
            ultraGridColumn16.Format = "#,##0";
            ultraGridColumn16.Header.Caption = "Venta";
            ultraGridColumn16.Width = 60;
            ultraGridColumn17.Format = "#,##0";
            ultraGridColumn17.Header.Caption = "%";
            ultraGridColumn17.Width = 27;
            ultraGridColumn18.Format = "#,##0";
            ultraGridColumn18.Header.Caption = "Vtas/Empl.";
            ultraGridColumn18.Width = 50;
            ultraGridColumn19.Format = "#,##0";
            ultraGridColumn19.Header.Caption = "Vtas/Bahias";
            ultraGridColumn19.Width = 56;
            ultraGridColumn20.Format = "#,##0";
            ultraGridColumn20.Header.Caption = "Venta";
            ultraGridColumn20.Width = 70;
            ultraGridColumn21.Format = "#,##0";
            ultraGridColumn21.Header.Caption = "%";
            ultraGridColumn21.Width = 26;
            ultraGridColumn22.Format = "#,##0";
            ultraGridColumn22.Header.Caption = "Vtas/Empl.";
            ultraGridColumn22.Width = 58;
            ultraGridColumn23.Format = "#,##0";
            ultraGridColumn23.Header.Caption = "Vtas/Bahia";
            ultraGridColumn23.Width = 65;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Hidden = true;
            ultraGridBand2.Columns.Add(ultraGridColumn4);
            ultraGridBand2.Columns.Add(ultraGridColumn5);
            ultraGridBand2.Columns.Add(ultraGridColumn6);
            ultraGridBand2.Columns.Add(ultraGridColumn7);
            ultraGridBand2.Columns.Add(ultraGridColumn8);
            ultraGridBand2.Columns.Add(ultraGridColumn9);
            ultraGridBand2.Columns.Add(ultraGridColumn10);
            ultraGridBand2.Columns.Add(ultraGridColumn11);
            ultraGridBand2.Columns.Add(ultraGridColumn12);
            ultraGridBand2.Columns.Add(ultraGridColumn13);
            ultraGridBand2.Columns.Add(ultraGridColumn14);
            ultraGridBand2.Columns.Add(ultraGridColumn15);
            ultraGridBand2.Columns.Add(ultraGridColumn16);
            ultraGridBand2.Columns.Add(ultraGridColumn17);
            ultraGridBand2.Columns.Add(ultraGridColumn18);
            ultraGridBand2.Columns.Add(ultraGridColumn19);
            ultraGridBand2.Columns.Add(ultraGridColumn20);
            ultraGridBand2.Columns.Add(ultraGridColumn21);
            ultraGridBand2.Columns.Add(ultraGridColumn22);
            ultraGridBand2.Columns.Add(ultraGridColumn23);
            ultraGridBand2.Columns.Add(ultraGridColumn24);
            ultraGridBand2.Columns.Add(ultraGridColumn25);
            ultraGridBand2.Columns.Add(ultraGridColumn26);
            ultraGridBand2.Columns.Add(ultraGridColumn27);
            ultraGridGroup2.Key = "Detalle del Grupo";
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(255, 224, 192);
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridGroup3.CellAppearance = appearance4;
            ultraGridGroup3.Key = "Diario";
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 192);
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridGroup4.CellAppearance = appearance7;
            ultraGridGroup4.Key = "Semanal";
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridGroup5.CellAppearance = appearance8;
            ultraGridGroup5.Key = "Mensual";
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridGroup6.CellAppearance = appearance9;
            ultraGridGroup6.Key = "Anual";
            ultraGridBand2.Groups.Add(ultraGridGroup2);
            ultraGridBand2.Groups.Add(ultraGridGroup3);
            ultraGridBand2.Groups.Add(ultraGridGroup4);
            ultraGridBand2.Groups.Add(ultraGridGroup5);
            ultraGridBand2.Groups.Add(ultraGridGroup6);
            ultraGridBand2.SummaryFooterCaption = "Totales [SCROLLTIPFIELD]";
            grdDetalleEstadisticas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            grdDetalleEstadisticas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            grdDetalleEstadisticas.DisplayLayout.CaptionAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.Color.White;
            grdDetalleEstadisticas.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            grdDetalleEstadisticas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            grdDetalleEstadisticas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            grdDetalleEstadisticas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            grdDetalleEstadisticas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            grdDetalleEstadisticas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            grdDetalleEstadisticas.DisplayLayout.Override.MaxSelectedRows = 1;
            grdDetalleEstadisticas.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            grdDetalleEstadisticas.DisplayLayout.Override.SummaryFooterAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            grdDetalleEstadisticas.DisplayLayout.Override.SummaryValueAppearance = appearance14;
            grdDetalleEstadisticas.Dock = System.Windows.Forms.DockStyle.Fill;
            grdDetalleEstadisticas.Location = new System.Drawing.Point(0, 0);
            grdDetalleEstadisticas.Name = "grdDetalleEstadisticas";
            grdDetalleEstadisticas.Size = new System.Drawing.Size(942, 492);
            grdDetalleEstadisticas.TabIndex = 15;
            // 
            // panel8
            // 
            panel8.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel8.Controls.Add(lblMensajeOperacion);
            panel8.Controls.Add(cmdLimpiar);
            panel8.Controls.Add(cmdSalir);
            panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel8.Location = new System.Drawing.Point(0, 516);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(942, 34);
            panel8.TabIndex = 22;
            // 
            // lblMensajeOperacion
            // 
            appearance21.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance21.ForeColor = System.Drawing.Color.White;
            appearance21.TextVAlign = Infragistics.Win.VAlign.Middle;
            lblMensajeOperacion.Appearance = appearance21;
            lblMensajeOperacion.Dock = System.Windows.Forms.DockStyle.Left;
            lblMensajeOperacion.Location = new System.Drawing.Point(0, 0);
            lblMensajeOperacion.Name = "lblMensajeOperacion";
            lblMensajeOperacion.Size = new System.Drawing.Size(354, 32);
            lblMensajeOperacion.TabIndex = 9;
            lblMensajeOperacion.Text = "Esta Operacion puede tardar varios minutos....Por Favor Espere.";
            lblMensajeOperacion.Visible = false;
            // 
            // cmdLimpiar
            // 
            cmdLimpiar.Appearance = appearance15;
            cmdLimpiar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            cmdLimpiar.Dock = System.Windows.Forms.DockStyle.Right;
            cmdLimpiar.FlatMode = true;
            cmdLimpiar.ImageSize = new System.Drawing.Size(20, 20);
            cmdLimpiar.Location = new System.Drawing.Point(728, 0);
            cmdLimpiar.Name = "cmdLimpiar";
            cmdLimpiar.Size = new System.Drawing.Size(106, 32);
            cmdLimpiar.SupportThemes = false;
            cmdLimpiar.TabIndex = 1;
            cmdLimpiar.Text = "Limpiar";
            cmdLimpiar.Click += cmdLimpiar_Click_1;
            // 
            // cmdSalir
            // 
            cmdSalir.Appearance = appearance17;
            cmdSalir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            cmdSalir.Dock = System.Windows.Forms.DockStyle.Right;
            cmdSalir.FlatMode = true;
            cmdSalir.ImageSize = new System.Drawing.Size(20, 20);
            cmdSalir.Location = new System.Drawing.Point(834, 0);
            cmdSalir.Name = "cmdSalir";
            cmdSalir.Size = new System.Drawing.Size(106, 32);
            cmdSalir.SupportThemes = false;
            cmdSalir.TabIndex = 0;
            cmdSalir.Text = "Salir";
            cmdSalir.Click += cmdSalir_Click;
            // 
            // panel11
            // 
            panel11.BackColor = System.Drawing.SystemColors.ButtonShadow;
            panel11.Controls.Add(panel12);
            panel11.Dock = System.Windows.Forms.DockStyle.Top;
            panel11.Location = new System.Drawing.Point(0, 0);
            panel11.Name = "panel11";
            panel11.Size = new System.Drawing.Size(942, 54);
            panel11.TabIndex = 19;
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            panel12.Controls.Add(cmdCargarDatos);
            panel12.Controls.Add(cmdFecha);
            panel12.Controls.Add(ultraLabel8);
            panel12.Dock = System.Windows.Forms.DockStyle.Left;
            panel12.Location = new System.Drawing.Point(0, 0);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(260, 54);
            panel12.TabIndex = 5;
            // 
            // ultraLabel8
            // 
            appearance19.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            appearance19.ForeColor = System.Drawing.Color.White;
            ultraLabel8.Appearance = appearance19;
            ultraLabel8.Location = new System.Drawing.Point(14, 8);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new System.Drawing.Size(68, 11);
            ultraLabel8.TabIndex = 1;
            ultraLabel8.Text = "A la Fecha:";
            // 
            // ultraGrid3
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Highlight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Highlight;
            appearance16.ForeColor = System.Drawing.Color.White;
            ultraGrid3.DisplayLayout.Override.ActiveRowAppearance = appearance16;
            ultraGrid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ultraGrid3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ultraGrid3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            ultraGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            ultraGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ultraGrid3.DisplayLayout.Override.MaxSelectedRows = 1;
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(255, 192, 192);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGrid3.DisplayLayout.Override.SummaryFooterAppearance = appearance18;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 128);
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            ultraGrid3.DisplayLayout.Override.SummaryValueAppearance = appearance20;
            ultraGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGrid3.Location = new System.Drawing.Point(0, 0);
            ultraGrid3.Name = "ultraGrid3";
            ultraGrid3.Size = new System.Drawing.Size(942, 604);
            ultraGrid3.TabIndex = 22;
            ultraGrid3.Text = "Estadisticas - [ Cantidad de Vehiculos Ingresados al Sistema de Taller]";
            // 
            // windowDockingArea1
            // 
            windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Right;
            windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            windowDockingArea1.Location = new System.Drawing.Point(721, 0);
            windowDockingArea1.Name = "windowDockingArea1";
            windowDockingArea1.Owner = ultraDockManager1;
            windowDockingArea1.Size = new System.Drawing.Size(273, 602);
            windowDockingArea1.TabIndex = 23;
            // 
            // windowDockingArea2
            // 
            windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            windowDockingArea2.Location = new System.Drawing.Point(4, 4);
            windowDockingArea2.Name = "windowDockingArea2";
            windowDockingArea2.Owner = ultraDockManager1;
            windowDockingArea2.Size = new System.Drawing.Size(268, 602);
            windowDockingArea2.TabIndex = 0;
            // 
            // frmEstadisticasTallerxBahia
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(963, 604);
            Controls.Add(this._frmEstadisticasTallerxBahiaAutoHideControl);
            Controls.Add(panel10);
            Controls.Add(panel11);
            Controls.Add(ultraGrid3);
            Controls.Add(windowDockingArea1);
            Controls.Add(this._frmEstadisticasTallerxBahiaUnpinnedTabAreaTop);
            Controls.Add(this._frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom);
            Controls.Add(this._frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft);
            Controls.Add(this._frmEstadisticasTallerxBahiaUnpinnedTabAreaRight);
            Name = "frmEstadisticasTallerxBahia";
            Text = "Estadisticas";
            Activated += frmEstadisticasTallerxBahia_Activated;
            ((System.ComponentModel.ISupportInitialize)ultraDockManager1).EndInit();
            _frmEstadisticasTallerxBahiaAutoHideControl.ResumeLayout(false);
            dockableWindow1.ResumeLayout(false);
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dsEstadisticasTaller1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmdFecha).EndInit();
            panel10.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grdDetalleEstadisticas).EndInit();
            panel8.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ultraGrid3).EndInit();
            ResumeLayout(false);

        }
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _frmEstadisticasTallerxBahiaAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmEstadisticasTallerxBahiaUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmEstadisticasTallerxBahiaUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmEstadisticasTallerxBahiaUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _frmEstadisticasTallerxBahiaUnpinnedTabAreaRight;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel7;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private Infragistics.Win.Misc.UltraButton cmdCargarDatos;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmdFecha;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid3;
        /// <summary>
        /// Typed dataset behind the grid, holding both the header table and the detail table.
        /// </summary>
        private DataSets.dsEstadisticasTaller dsEstadisticasTaller1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleEstadisticas;
        private System.Windows.Forms.Panel panel8;
        private Infragistics.Win.Misc.UltraLabel lblMensajeOperacion;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        /// <summary>
        /// Side panel listing invoices made outside the workshop system; it gets its connection in
        /// the constructor and its date on each load.
        /// </summary>
        private Estadisticas.Controles.cServiciosFacturasFueraSistemaTaller cServiciosFacturasFueraSistemaTaller1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
    }
}
