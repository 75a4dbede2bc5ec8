/*
 * Builds and fills a workshop statistics screen for one branch and date, covering per-mechanic
 * work totals, inspection-sheet counts and vehicles received. The constructor adds a Sum footer to
 * every numeric column of the three grids. cmdCargar starts backgroundWorker1, which loads the
 * header table and then the inspection and vehicle tables in sequence on the worker thread, moving
 * each result onto the UI thread with Invoke. Expanding a mechanic row loads that mechanic's
 * detail rows on demand. The filter and option controls only change grid filters, hidden columns
 * and sizes on data already loaded. All queries call PostgreSQL functions through the Devart
 * provider and pass the branch code and the date picker value.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
    public partial class frmEstadisticasTaller : Form
    {
        //Variables Globales
        PgSqlConnection psConnection;
        /// <summary>
        /// Branch code passed as the sucursal parameter to every query and to the chart form; the
        /// readable branch name shown on screen is looked up separately.
        /// </summary>
        string sSucursal;
        
        public frmEstadisticasTaller(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            // The date picker starts at the value Galnelin.Core.Tools.Now returns for this
            // connection, replacing the fixed date set in InitializeComponent.
            this.cmbFecha.Value = Galnelin.Core.Tools.Now(pConnection);
            // This is a static setting, so it turns off the cross-thread control access check for
            // every control in the application, not only this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.psConnection = pConnection;
            this.sSucursal = pSucursal;
            // Looks up the branch record by its code so the read-only branch box shows the
            // description instead of the code.
            Galnelin.Core.Sucursal oSucursal = new Galnelin.Core.Sucursal(psConnection);
            oSucursal.RecuperarRegistro(pSucursal); 
            this.cmbSucursal.Text = oSucursal.Descripcion;
            
            #region Establece la Propiedad de Sumatoria para las Columnas del Grid de Encabezados
            // The bands and their column data types exist only after InitializeComponent has bound
            // the grids to the typed DataSet, so this setup has to come after it.
            Infragistics.Win.UltraWinGrid.UltraGridBand uGridBand = this.grdEstadisticasOT.DisplayLayout.Bands[0];
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn uGridColumn in uGridBand.Columns)
            {
                // Only int and decimal columns get a Sum footer; text, boolean and key columns
                // such as nombre or inactivo get none.
                if ((uGridColumn.DataType == typeof(int)) || (uGridColumn.DataType == typeof(decimal)))
                {
                    Infragistics.Win.UltraWinGrid.SummarySettings uSumColumn = uGridBand.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, uGridColumn);
                    uSumColumn.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    // The footer cell copies the background of the column's group, so each total
                    // sits in the same colour band as its Diario, Semanal, Mensual or Anual group.
                    uSumColumn.Appearance.BackColor = uGridColumn.Group.CellAppearance.BackColor;
                    uSumColumn.Appearance.BackColor2 = uGridColumn.Group.CellAppearance.BackColor2;
                    uSumColumn.Appearance.BackGradientStyle = uGridColumn.Group.CellAppearance.BackGradientStyle;

                    // Every branch below sets the same format, so all totals show thousands
                    // separators with no decimals, e.g. a summed 12345.6 appears as 12,346;
                    // percentage columns are summed like any other.
                    if (uGridColumn.DataType == typeof(Int32))
                    {
                        uSumColumn.DisplayFormat = "{0:#,##0}";
                    }
                    else
                    {
                        if (uGridColumn.DataType == typeof(decimal))
                        {
                            if (uGridColumn.Key.Substring(0, "porcentaje".Length) == "porcentaje")
                            {
                                uSumColumn.DisplayFormat = "{0:#,##0}";                                
                            }
                            else
                            {
                                if (uGridColumn.Key.Substring(0, "unidades".Length) == "unidades")
                                {
                                    uSumColumn.DisplayFormat = "{0:#,##0}";
                                }
                                else
                                {
                                    //Es el monto que entra.
                                    uSumColumn.DisplayFormat = "{0:#,##0}";
                                }
                            }
                        }
                    }
                }
            }
            #endregion Establece la Propiedad de Sumatoria para las Columnas del Grid de Encabezados


            #region Establece la Propiedad de Sumatoria para las Columnas del Grid de Inspecciones
            // Same footer setup as the header grid, applied to the inspection-count grid bound to
            // encabezadosinspecciones.
            Infragistics.Win.UltraWinGrid.UltraGridBand uGridBand1 = this.grdInspecciones.DisplayLayout.Bands[0];
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn uGridColumn in uGridBand1.Columns)
            {
                if ((uGridColumn.DataType == typeof(int)) || (uGridColumn.DataType == typeof(decimal)))
                {
                    Infragistics.Win.UltraWinGrid.SummarySettings uSumColumn = uGridBand1.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, uGridColumn);
                    uSumColumn.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    uSumColumn.Appearance.BackColor = uGridColumn.Group.CellAppearance.BackColor;
                    uSumColumn.Appearance.BackColor2 = uGridColumn.Group.CellAppearance.BackColor2;
                    uSumColumn.Appearance.BackGradientStyle = uGridColumn.Group.CellAppearance.BackGradientStyle;
                    if (uGridColumn.DataType == typeof(Int32))
                    {
                        uSumColumn.DisplayFormat = "{0:#,##0}";
                    }
                    else
                    {
                        if (uGridColumn.DataType == typeof(decimal))
                        {
                            if (uGridColumn.Key.Substring(0, "porcentaje".Length) == "porcentaje")
                            {
                                uSumColumn.DisplayFormat = "{0:#,##0}";                                
                            }
                            else
                            {
                                if (uGridColumn.Key.Substring(0, "unidades".Length) == "unidades")
                                {
                                    uSumColumn.DisplayFormat = "{0:#,##0}";
                                }
                                else
                                {
                                    //Es el monto que entra.
                                    uSumColumn.DisplayFormat = "{0:#,##0}";
                                }
                            }
                        }
                    }
                }
            }
            #endregion Establece la Propiedad de Sumatoria para las Columnas del Grid de Inspecciones


            #region Establece la Propiedad de Sumatoria para las Columnas del Grid de Carga de Vehiculos
            // Same footer setup for the vehicles-received grid, which sits in the auto-hide dock
            // pane along the bottom of the form.
            Infragistics.Win.UltraWinGrid.UltraGridBand uGridBand2 = this.grdEstadisticasVehiculosIngresados.DisplayLayout.Bands[0];
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn uGridColumn in uGridBand2.Columns)
            {
                if ((uGridColumn.DataType == typeof(int)) || (uGridColumn.DataType == typeof(decimal)))
                {
                    // The hora column is numeric but is left out, so hour values are not added up
                    // in the Totales row.
                    if (uGridColumn.Key != "hora")
                    {
                        Infragistics.Win.UltraWinGrid.SummarySettings uSumColumn = uGridBand2.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, uGridColumn);
                        uSumColumn.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        uSumColumn.Appearance.BackColor = uGridColumn.Group.CellAppearance.BackColor;
                        uSumColumn.Appearance.BackColor2 = uGridColumn.Group.CellAppearance.BackColor2;
                        uSumColumn.Appearance.BackGradientStyle = uGridColumn.Group.CellAppearance.BackGradientStyle;
                        if (uGridColumn.DataType == typeof(Int32))
                        {
                            uSumColumn.DisplayFormat = "{0:#,##0}";
                        }
                        else
                        {
                            if (uGridColumn.DataType == typeof(decimal))
                            {
                                if (uGridColumn.Key.Substring(0, "porcentaje".Length) == "porcentaje")
                                {
                                    uSumColumn.DisplayFormat = "{0:#,##0}";                                   
                                }
                                else
                                {
                                    if (uGridColumn.Key.Substring(0, "unidades".Length) == "unidades")
                                    {
                                        uSumColumn.DisplayFormat = "{0:#,##0}";
                                    }
                                    else
                                    {
                                        //Es el monto que entra.
                                        uSumColumn.DisplayFormat = "{0:#,##0}";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            #endregion Establece la Propiedad de Sumatoria para las Columnas del Grid de Carga de Vehiculos
        }

        /// <summary>
        /// Starts the full reload; the spinner is shown even when a load is already running, and it
        /// is hidden again only at the end of backgroundWorker1_DoWork.
        /// </summary>
        private void cmdCargar_Click(object sender, EventArgs e)
        {
            imgLoading.Visible = true;

            // IsBusy keeps a second click from starting an overlapping run, which would throw from
            // RunWorkerAsync; the user gets a warning instead.
            if (!backgroundWorker1.IsBusy)
            {
                // The header grid stays disabled while its table is cleared and refilled, so rows
                // cannot be expanded mid-load; the worker re-enables it.
                this.grdEstadisticasOT.Enabled = false;
                backgroundWorker1.RunWorkerAsync();
            }
            else
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Warning("Espera a que termine la carga de componentes.");
                
            }
        }

        /// <summary>
        /// Runs on the worker thread after the inspection load and uses its own connection, leaving
        /// the form's shared connection free for the UI thread.
        /// </summary>
        private void CargarVehiculosIngresados()
        {
            PgSqlConnection psSQLConnection;
            psSQLConnection = new PgSqlConnection(this.psConnection.ConnectionString);
            // The password is copied as well as the connection string, so the new connection opens
            // with the same credentials.
            psSQLConnection.Password = this.psConnection.Password;
            psSQLConnection.Open();
            String sSQLAux = "select * from taller.sp_estadisticas_vehiculos_ingresan (:sucursal, :fecha)";
            PgSqlCommand psSQLCmdAux = new PgSqlCommand(sSQLAux,psSQLConnection);
            psSQLCmdAux.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;            
            psSQLCmdAux.Parameters.Add("fecha", PgSqlType.Date).Value = this.cmbFecha.Value;
            PgSqlDataAdapter pgSQLDA = new PgSqlDataAdapter(psSQLCmdAux);
            try
            {
                // Clone gives an empty table with the typed schema, so Fill runs off the UI thread
                // without touching the table the grid is bound to.
                System.Data.DataTable dtVehiculos = dsEstadisticasTaller1.estadisticas_vehiculos_ingresaron.Clone();
                pgSQLDA.Fill(dtVehiculos);
                // Clear and Merge run together on the UI thread, so the bound grid sees the old
                // rows replaced in one step.
                this.Invoke((MethodInvoker)delegate { dsEstadisticasTaller1.estadisticas_vehiculos_ingresaron.Clear(); dsEstadisticasTaller1.estadisticas_vehiculos_ingresaron.Merge(dtVehiculos); });
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }
            // The connection is closed after the catch as well, so a failed Fill still releases
            // it.
            psSQLConnection.Close();
        }


        /// <summary>
        /// Loads the inspection counts per mechanic with the same clone, fill and merge pattern as
        /// the vehicle load; it is called from backgroundWorker1_DoWork after the header load.
        /// </summary>
        private void CargarGridInspecciones()
        {
            PgSqlConnection psSQLConnection;
            psSQLConnection = new PgSqlConnection(this.psConnection.ConnectionString);
            psSQLConnection.Password = this.psConnection.Password;
            psSQLConnection.Open();
            String sSQLAux = "select codigomecanico,       \r\n" +
                             "                                nombre,                \r\n" +
                             "                                unidadesdiarias,       \r\n" +
                             "                                unidadesmensuales,     \r\n" +
                             "                                unidadesanuales,       \r\n" +
                             "                                unidadessemanales,     \r\n" +
                             "                                clasificacion,         \r\n" +
                             "                                inactivo               \r\n" +
                             "                         from taller.sp_devuelve_estadisticas_taller (:sucursal, :fecha, :mecanicoid ,:opcionreporte)";
            PgSqlCommand psSQLCmdAux = new PgSqlCommand(sSQLAux, psSQLConnection);
            psSQLCmdAux.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
            psSQLCmdAux.Parameters.Add("fecha", PgSqlType.Date).Value = this.cmbFecha.Value;
            // A null mecanicoid together with opcionreporte 1 asks the function for every
            // mechanic's summary row instead of one mechanic's detail.
            psSQLCmdAux.Parameters.Add("mecanicoid", PgSqlType.VarChar).Value = DBNull.Value;
            psSQLCmdAux.Parameters.Add("opcionreporte", PgSqlType.Int).Value = 1;

            PgSqlDataAdapter pgSQLDA = new PgSqlDataAdapter(psSQLCmdAux);
            try
            {
                System.Data.DataTable dtInspecciones = this.dsEstadisticasTaller1.encabezadosinspecciones.Clone();
                pgSQLDA.Fill(dtInspecciones);
                this.Invoke((MethodInvoker)delegate { this.dsEstadisticasTaller1.encabezadosinspecciones.Clear(); this.dsEstadisticasTaller1.encabezadosinspecciones.Merge(dtInspecciones); });
            }
            catch (Exception exception)
            {
                MessageBox.Show("Error: " + exception.Message);
            }

            psSQLConnection.Close();
        }

        /// <summary>
        /// Loads a mechanic's detail lines only when the user expands a header row, so detail rows
        /// are not fetched for mechanics nobody opens.
        /// </summary>
        private void grdEstadisticasOT_BeforeRowExpanded(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            // Band 0 holds the mechanic headers; band 1 is the FK_encabezado_detalle relation, so
            // filled detalle rows appear under the header whose codigomecanico matches.
            if (e.Row.Band.Index == 0)
            {
                String sSQL = "select codigomecanico,               nombre,                       grupoid,                      descripcion,                  unidadesdiarias,              montodiario,                  unidadesmensuales,            montomensual,                 unidadesanuales,              montoanual,                   unidadessemanales,            montosemanal,                 clasificacion          from taller.sp_devuelve_estadisticas_taller (:sucursal, :fecha, :mecanicoid ,:opcionreporte)";                
                // This query runs on the UI thread and uses the form's shared connection instead
                // of opening a new one.
                PgSqlCommand psSqlCmdAux = new PgSqlCommand(sSQL, this.psConnection);
                psSqlCmdAux.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
                psSqlCmdAux.Parameters.Add("fecha", PgSqlType.Date).Value = this.cmbFecha.Value;
                // opcionreporte 0 with the expanded row's codigomecanico returns that mechanic's
                // lines grouped by grupoid and descripcion.
                psSqlCmdAux.Parameters.Add("mecanicoid", PgSqlType.VarChar).Value = e.Row.Cells["codigomecanico"].Value;
                psSqlCmdAux.Parameters.Add("opcionreporte", PgSqlType.Int).Value = 0;
                PgSqlDataAdapter psSqlDataAdapter = new PgSqlDataAdapter(psSqlCmdAux);
                try
                {
                    // Fills the bound detalle table directly, since this handler already runs on
                    // the UI thread.
                    psSqlDataAdapter.Fill(this.dsEstadisticasTaller1.detalle);
                }
                catch (Exception excepcion)
                {
                    global::Core.Clases.CajaDialogo.CajaDialogo.Error("Error" + excepcion.Message);
                }
            }
        }


        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Setting the filter text to DBNull fires txtNombreMecanico_ValueChanged, whose else
        /// branch removes the name and classification filters before the data is emptied.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            this.txtNombreMecanico.Value = System.DBNull.Value;                        
            // Clearing the DataSet empties every table, including the expanded detail rows, so the
            // next load starts from nothing.
            this.dsEstadisticasTaller1.Clear();
            this.cmbFecha.Focus();
        }

        private void frmEstadisticasTaller_Load(object sender, EventArgs e)
        {
            // Replaces the fixed designer title with the branch name and the picker date as a long
            // date string, whose wording follows the current culture.
            this.Text = "Reporte de Estadisticas Taller GALNELIN - [ " + this.cmbSucursal.Value + " ] [ A la Fecha: " + Convert.ToDateTime(this.cmbFecha.Value).ToLongDateString() + " ]";
        }

        private void txtNombreMecanico_ValueChanged(object sender, EventArgs e)
        {
            // A value that is not DBNull and not empty text sets a filter; anything else falls to
            // the else branch and removes all name and classification conditions.
            if ((this.txtNombreMecanico.Value != System.DBNull.Value) && (this.txtNombreMecanico.Text != ""))
            {
                if (this.opFiltro.Value != null)
                {
                    // opFiltro value 0 is Nombre Mecanico and 1 is Clasificacion, matching the
                    // short data values of its two items.
                    if (Convert.ToInt16(this.opFiltro.Value) == 0)
                    {
                        // Only the chosen column's conditions are replaced, so a condition left on
                        // the other column from an earlier mode stays until the box is emptied.
                        this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["nombre"].FilterConditions.Clear();
                        this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["nombre"].FilterConditions.Clear();

                        // Wraps the text in wildcards for a contains match, e.g. typing ram gives
                        // the pattern *ram* against nombre.
                        this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["nombre"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*" + this.txtNombreMecanico.Value + "*");
                        this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["nombre"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*" + this.txtNombreMecanico.Value + "*");
                    }
                    else
                    {
                        this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["clasificacion"].FilterConditions.Clear();
                        this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["clasificacion"].FilterConditions.Clear();

                        // The same contains match on clasificacion, applied to both grids so they
                        // always show the same set of mechanics.
                        this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["clasificacion"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*" + this.txtNombreMecanico.Value + "*");
                        this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["clasificacion"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*" + this.txtNombreMecanico.Value + "*");
                    }
                }
            }
            else
            {
                this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["nombre"].FilterConditions.Clear();
                this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["nombre"].FilterConditions.Clear();
                this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["clasificacion"].FilterConditions.Clear();
                this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["clasificacion"].FilterConditions.Clear();
            }
        }

        /// <summary>
        /// Enter in the date picker moves focus to the load button, so the next action is loading
        /// the data for the chosen date.
        /// </summary>
        private void cmbFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.cmdCargar.Focus();
            }
        }


        private void cmdGraficoPorMecanico_Click(object sender, EventArgs e)
        {
            // Passes the branch, the Ver choice (1 mano de obra, 2 repuestos, 0 ambos from the
            // option items) and the picker date to the chart selection form, which opens as a
            // child of the same MDI parent.
            Galnelin.WorkShop.Reportes.frmSeleccionarTipoGraficoEstadisticasTaller ofrmSTG = new Reportes.frmSeleccionarTipoGraficoEstadisticasTaller(this.psConnection, this.sSucursal,Convert.ToInt32(this.opFiltrosTipoVenta.Value),Convert.ToDateTime(this.cmbFecha.Value));
            ofrmSTG.MdiParent = this.MdiParent;
            ofrmSTG.Show();            
        }

        private void grdEstadisticasOT_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// Hides or shows every column whose key starts with monto in the header band, the detail
        /// band and the inspection band, based on the SI (true) or NO (false) choice.
        /// </summary>
        private void opOpcionMostrarMontos_ValueChanged(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn uColumn in this.grdEstadisticasOT.DisplayLayout.Bands[0].Columns)
            {
                // The length check keeps Substring from reading past the end of a key shorter than
                // five characters.
                if (uColumn.Key.Length >= "monto".Length)
                {
                    // Only keys that start with monto match, so montodiario is hidden while
                    // porcentaje_montodiario_anual stays visible.
                    if (uColumn.Key.Substring(0, "monto".Length) == "monto")
                    {
                        uColumn.Hidden = !Convert.ToBoolean(this.opOpcionMostrarMontos.Value);
                    }
                }
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn uColumn in this.grdEstadisticasOT.DisplayLayout.Bands[1].Columns)
            {
                if (uColumn.Key.Length >= "monto".Length)
                {
                    if (uColumn.Key.Substring(0, "monto".Length) == "monto")
                    {
                        uColumn.Hidden = !Convert.ToBoolean(this.opOpcionMostrarMontos.Value);
                    }
                }
            }

            foreach(Infragistics.Win.UltraWinGrid.UltraGridColumn uColumn in this.grdInspecciones.DisplayLayout.Bands[0].Columns)
            {
                if (uColumn.Key.Length >= "monto".Length)
                {
                    if (uColumn.Key.Substring(0, "monto".Length) == "monto")
                    {
                        uColumn.Hidden = !Convert.ToBoolean(this.opOpcionMostrarMontos.Value);
                    }
                } 
            }
        }

        /// <summary>
        /// grdEstadisticasOT is docked Top and grdInspecciones fills the rest, so growing the top
        /// grid by the inspection grid's height pushes the inspection grid out of view.
        /// </summary>
        private void cmdOcultarMostrar_Click(object sender, EventArgs e)
        {
            if (this.cmdOcultarMostrar.Enabled)
            {
                // With the designer sizes, 358 plus the inspection grid's 119 gives a header grid
                // 477 pixels tall.
                Size SUltraGrid = new Size(this.grdEstadisticasOT.Size.Width, this.grdEstadisticasOT.Size.Height + this.grdInspecciones.Height);
                this.grdEstadisticasOT.Size = SUltraGrid;
                // The two Enabled flags alternate, so hiding and showing can each run only once
                // before the other button has been used.
                this.cmdOcultarMostrar.Enabled = false;
                this.cmdmostrar.Enabled = true;
            }
        }

        private void cmdmostrar_Click(object sender, EventArgs e)
        {
            if (this.cmdmostrar.Enabled)
            {
                // Shrinks the header grid by a fixed 170 pixels, e.g. from 477 to 307, instead of
                // by the amount added when hiding.
                Size SUltraGrid = new Size(this.grdEstadisticasOT.Size.Width, this.grdEstadisticasOT.Size.Height - 170);
                this.grdEstadisticasOT.Size = SUltraGrid;                
                this.cmdOcultarMostrar.Enabled = true;
                this.cmdmostrar.Enabled = false;
            }
                
            
        }

        /// <summary>
        /// Both grids' inactivo conditions are removed first, so the new choice replaces the old
        /// one instead of adding to it.
        /// </summary>
        private void opActivos_ValueChanged(object sender, EventArgs e)
        {
            this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["inactivo"].FilterConditions.Clear();
            this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["inactivo"].FilterConditions.Clear();           
            switch (Convert.ToInt32(this.opActivos.Value))
            {
                // Value 0 (Inactivos) keeps rows where inactivo is true, and value 1 (Activos)
                // keeps rows where it is false.
                case 0:
                    {
                        this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["inactivo"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, true);
                        this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["inactivo"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, true);                        
                        break;
                    }
                case 1:
                    {
                        this.grdEstadisticasOT.DisplayLayout.Bands[0].ColumnFilters["inactivo"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, false);
                        this.grdInspecciones.DisplayLayout.Bands[0].ColumnFilters["inactivo"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, false);                        
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Each time the form becomes active, focus goes back to the header grid.
        /// </summary>
        private void frmEstadisticasTaller_Activated(object sender, EventArgs e)
        {
            this.grdEstadisticasOT.Focus();
        }

        /// <summary>
        /// Runs on a thread pool thread, so every change to controls or bound tables goes through
        /// Invoke onto the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            this.Invoke((MethodInvoker)delegate { imgLoading.Visible = true; });
            PgSqlConnection psSQLConnection;
            psSQLConnection = new PgSqlConnection(this.psConnection.ConnectionString);
            psSQLConnection.Password = this.psConnection.Password;
            psSQLConnection.Open();
            // Refreshes the title with the branch and date used for this load, as the Load handler
            // does.
            this.Invoke((MethodInvoker)delegate { this.Text = "Reporte de Estadisticas Taller GALNELIN - [ " + this.cmbSucursal.Value + " ] [ A la Fecha: " + Convert.ToDateTime(this.cmbFecha.Value).ToLongDateString() + " ]"; });
            // Empties the whole DataSet before refilling, so header, detail, inspection and
            // vehicle rows from an earlier date do not remain.
            this.Invoke((MethodInvoker)delegate { this.dsEstadisticasTaller1.Clear(); });
            String sSQL = " select codigomecanico,        \r\n" +
                          "                                 nombre,                  \r\n" +
                          "                                 unidadesdiarias,         \r\n" +
                          "                                 montodiario,             \r\n" +
                          "                                 unidadesmensuales,       \r\n" +
                          "                                 montomensual,            \r\n" +
                          "                                 unidadesanuales,         \r\n" +
                          "                                 montoanual,              \r\n" +
                          "                                 unidadessemanales,       \r\n" +
                          "                                 montosemanal,            \r\n" +
                          "                                 clasificacion,           \r\n" +
                          "                                 inactivo            \r\n" +
                          "                          from taller.sp_devuelve_estadisticas_taller (:sucursal, :fecha, :tipogrupo) ";
            PgSqlCommand psSqlCmdAux = new PgSqlCommand(sSQL, psSQLConnection);
            psSqlCmdAux.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sSucursal;
            psSqlCmdAux.Parameters.Add("fecha", PgSqlType.Date).Value = this.cmbFecha.Value;
            // The Ver option's value, 1, 2 or 0, is passed as the group type so the totals cover
            // labour, parts or both.
            psSqlCmdAux.Parameters.Add("tipogrupo", PgSqlType.Int).Value = this.opFiltrosTipoVenta.Value;
            PgSqlDataAdapter psSqlDataAdapter = new PgSqlDataAdapter(psSqlCmdAux);
            try
            {
                System.Data.DataTable dtEncabezados = this.dsEstadisticasTaller1.encabezados.Clone();
                psSqlDataAdapter.Fill(dtEncabezados);
                // The table was cleared just before, so Merge only inserts the newly loaded header
                // rows.
                this.Invoke((MethodInvoker)delegate { this.dsEstadisticasTaller1.encabezados.Merge(dtEncabezados); });
            }
            catch (Exception excepcion)
            {
                global::Core.Clases.CajaDialogo.CajaDialogo.Error(excepcion.Message);
            }
            // Re-enables the header grid that cmdCargar disabled, once its rows are in place and
            // before the slower follow-up loads.
            this.Invoke((MethodInvoker)delegate { this.grdEstadisticasOT.Enabled = true; });
            psSQLConnection.Close();
            // The inspection and vehicle loads run one after the other on this same worker thread,
            // each opening and closing its own connection.
            CargarGridInspecciones();

            CargarVehiculosIngresados();
            // The spinner is hidden only after all three loads finish.
            this.Invoke((MethodInvoker)delegate { imgLoading.Visible = false; });
           
        }

        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            imgLoading.Visible = true;
            imgLoading.Visible = false;
        }

        private void backgroundWorker3_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            imgLoading.Visible = true;
            imgLoading.Visible = false;
        }

        private void imgLoading_Click(object sender, EventArgs e)
        {

        }
    }
}
