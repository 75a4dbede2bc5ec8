/*
 * Looks up vehicles by the typed text and loads the matching records into two typed datasets that
 * drive the grid and its dropdowns. A search starts from the button, Enter or F4 and runs a chain
 * of PostgreSQL queries on the injected connection: first customers, vehicles and club links into
 * dsCliente1, then make, model and each component table into dsVehiculoEspecificacion1. Activating
 * a vehicle row copies its plate, VIN, ids and specification into fields the host reads back.
 * Connection must be assigned before the first search. Click and key events are passed on to the
 * host.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors; 
using Infragistics.Win.Misc;

using Galnelin.Bodega;
using Galnelin.WorkShop.DataSets;
using System.Data.Common;

namespace Galnelin.WorkShop {
    #region [Events Delegate]

    public partial class cBuscarVehiculo : UserControl {

        /// <summary>
        /// Raised at the end of every search click, even when the text box was empty or nothing was
        /// found.
        /// </summary>
        [Description("Se ejecuta cuando se da click en el boton de buscar.")]
        [Category("Action")]
        public event BuscarClickedHandler BuscarClicked;
        /// <summary>
        /// Takes no arguments; handlers read the results through SelectedVehiculo, SelectedCliente,
        /// placa, vin and sEspecificacion.
        /// </summary>
        public delegate void BuscarClickedHandler();

        /// <summary>
        /// Raised for every key pressed in txtVehiculo, after the Enter/F4 search (if any) has
        /// already run.
        /// </summary>
        [Description("Se ejecuta cuando se presiona cualquier tecla.")]
        [Category("Key")]
        public event VehiculoEditKeyDownHandler VehiculoEditKeyDown;
        public delegate void VehiculoEditKeyDownHandler(Object sender, KeyEventArgs e);

        /// <summary>
        /// Both grids raise this through grdVehiculo_KeyDown, so the sender tells the host which
        /// grid had focus.
        /// </summary>
        [Description("Se ejecuta cuando se presiona cualquier tecla.")]
        [Category("Key")]
        public event GridKeyDownHandler GridKeyDown;
        public delegate void GridKeyDownHandler(Object sender, KeyEventArgs e);

    }

    #endregion

    #region [Ctor]

    public partial class cBuscarVehiculo : UserControl {

        /// <summary>
        /// The value lists can only be bound after InitializeComponent, because the grids and
        /// dropdowns are created there.
        /// </summary>
        public cBuscarVehiculo() {
            InitializeComponent();

            // Aqui le asignamos los valuelist al combo de especificacion y el de clubs, solo es estetico para que los combos sean bonitos jeje
            this.grdVehiculo.DisplayLayout.Bands[0].Columns["especificacionid"].ValueList = this.ddEspecificacion;
            // Band 1 is the vehiculot_cliente_clubs child band, so the clubid cells show the
            // club's descripcion from ddClub instead of the raw id; band 0's especificacionid
            // shows full_desc from ddEspecificacion.
            this.grdVehiculo.DisplayLayout.Bands[1].Columns["clubid"].ValueList = this.ddClub;

        } 
    }

    #endregion

    #region [ Buscar Methods ]

    public partial class cBuscarVehiculo : UserControl {

        /// <summary>
        /// Both hover handlers change the look only while Flat is true; with Flat false the button
        /// keeps its designer appearance.
        /// </summary>
        private void ultraButton1_MouseEnter(object sender, EventArgs e) {
            if (_isFlat) {
                ((UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Highlight);
                ((UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.InactiveCaptionText);
                ((UltraButton)sender).Appearance.BackColor2 = System.Drawing.Color.White;
                ((UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            }
        }

        /// <summary>
        /// Restores Control colours but leaves the white BackColor2 set on enter, now used with a
        /// vertical gradient.
        /// </summary>
        private void ultraButton1_MouseLeave(object sender, EventArgs e) {
            if (_isFlat) {
                ((UltraButton)sender).Appearance.BorderColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                ((UltraButton)sender).Appearance.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                ((UltraButton)sender).Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            }
        }

        /// <summary>
        /// A search clears both datasets, fills them for the chosen mode, sorts the default views,
        /// then either focuses the grid or warns and returns focus to the text box.
        /// </summary>
        private void cmdBuscarVehiculo_Click(object sender, EventArgs e) {

            // Clubs are loaded once, on the first click; if the club query returns no rows, it
            // runs again on every click. An error in LoadClubs is not caught here.
            if (dsClubs1.club.Rows.Count == 0)
                LoadClubs();

            // Sets the charset on the shared connection object, so Connection must be assigned
            // before the first search or this line throws NullReferenceException.
            pscConnection.Charset = "SQLASCII";
            //Comprobamos que no este vacio el textbox
            if (txtVehiculo.Text != "") {

                // esto es estetico para hacer el efecto de waint cursor
                Cursor c = this.Cursor;
                // The previous cursor is kept and put back after the queries, whatever path they
                // took.
                this.Cursor = Cursors.WaitCursor;

                // limpiamos las tablas
                dsCliente1.Clear();
                // Both datasets are cleared so that the grid shows only this search's results; the
                // clubs in dsClubs1 are kept.
                dsVehiculoEspecificacion1.Clear();

                // Hacer la busqueda en base a la placa
                if (osVehiculo.CheckedIndex == 0)
                    BuscarPorPlaca();

                // Hacer la busqueda en base a el NumeroSerieChasis
                else if (osVehiculo.CheckedIndex == 1) {
                    // The designer sets CheckedIndex to 0 and hides the option set, so this branch
                    // runs only if the index is changed. Its first fill has no catch, so the try
                    // here shows that error.
                    try { BuscarPorVin(); }
                    catch (Exception ex) { MessageBox.Show(ex.Message + ex.StackTrace + ex.Source); }
                }

                // Sorting by id keeps the default views in key order, whatever order the separate
                // fills added the rows in.
                this.dsCliente1.cliente.DefaultView.Sort = "clienteid";
                this.dsCliente1.vehiculo.DefaultView.Sort = "vehiculoid";

                // cursor
                this.Cursor = c;

                // Rows are counted after both kinds of search, so a plate search that found
                // nothing by plate can still succeed through its VIN-prefix pass.
                if (dsCliente1.vehiculo.Rows.Count > 0) {
                    this.grdVehiculo.Focus();
                    this.grdVehiculo.Rows.ExpandAll(true);
                }
                else {
                    // Nothing matched: warn, then select the text so the next typing replaces it.
                    AlertasSistema.Warning("No se ha encontrado ningun vehiculo.");

                    txtVehiculo.SelectAll();
                    txtVehiculo.Focus();
                }
            }

            // Runs outside the text check, so hosts are notified even when no query ran.
            OnBuscarClicked();

        }

        /// <summary>
        /// Matches vehicles whose plate or unit number equals the typed text, loads every related
        /// row, then calls BuscarPorVin to add vehicles whose VIN starts with the same text. For
        /// the text ABC12, the result covers plate ABC12, unit number ABC12 and any VIN beginning
        /// ABC12.
        /// </summary>
        private void BuscarPorPlaca() {

            #region [sQuerys]
            String cmdtransmision = "";
            String cmdtrendmanejo = "";
            String cmdfrenos = "";
            String cmdtsuspencion_d = "";
            String cmdtsuspencion_t = "";
            String cmddireccion = "";
            String cmdinyeccion = "";

            // The same condition ends every subquery below, so each related table is limited to
            // rows reachable from the matched vehicles.
            String sWhere = "where (placa =:placa or numero_unidad = :num_unidad) order by placa ";

            string cmdV = BusquedaCliente_Vehiculo.Vehiculo() + sWhere + ";";
            // Only customers who own one of the matched vehicles are loaded.
            string cmdC = BusquedaCliente_Vehiculo.Cliente("") + @" WHERE clienteid in (SELECT clienteid FROM taller.vehiculo " + sWhere + ");";

            // Recupera el query de la especificación.
            String cmdE = @"select esp.*,
                                           taller.tools_sp_especificacion_vehiculo ( veh.vehiculoid ) as full_desc
                                    from taller.especificacion esp join
                                         taller.vehiculo veh on esp.especificacionid = veh.especificacionid
                                    where (veh.placa =:placa or 
                                           veh.numero_unidad = :num_unidad)
                                    order by placa";

            // Models are reached through the specification of each matched vehicle; the make query
            // below goes one more step, from model to make.
            string cmdmodelo = BusquedaCliente_Vehiculo.Modelo() + @" WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + "));";
            string cmdmarca = BusquedaCliente_Vehiculo.Marca() + @" WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + ")));";
            // Club links are limited to the matched vehicles and go to t_vehiculo_clubs in the
            // customer dataset.
            string cmdvehiculo_club = BusquedaCliente_Vehiculo.Vehiculo_Club() + @" WHERE vehiculoid in (SELECT vehiculoid FROM taller.vehiculo " + sWhere + ");";

            cmdtransmision = @"SELECT * FROM taller.vehiculotransmision WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + "));";
            cmdtrendmanejo = @"SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + "));";
            cmdfrenos = BusquedaCliente_Vehiculo.Frenos() + @" WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + "));";
            
            //los de estas tablas no son iguales que en los otros viene .sqh
            cmdtsuspencion_d = @"SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + "));";
            cmdtsuspencion_t = @"SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + "));";

            cmddireccion = @"SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + "));";
            cmdinyeccion = BusquedaCliente_Vehiculo.Inyeccion() + @" WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + sWhere + "));";
            #endregion

            // One adapter is reused for every query by swapping CommandText. The two parameters
            // added here stay attached, and each query below names both :placa and :num_unidad.
            PgSqlDataAdapter da_Cliente = new PgSqlDataAdapter(cmdC, pscConnection); // Puntero al data adapter de cliente
            // The same trimmed text is bound to both parameters, so it is tested as a plate and as
            // a unit number.
            da_Cliente.SelectCommand.Parameters.Add("placa", PgSqlType.VarChar).Value = txtVehiculo.Text.Trim();
            da_Cliente.SelectCommand.Parameters.Add("num_unidad", PgSqlType.VarChar).Value = txtVehiculo.Text.Trim();

            try {
                // Customers come first and are the only fill without its own catch. If it fails,
                // every later fill and the VIN pass are skipped, and the outer catch shows the
                // message.
                da_Cliente.Fill(dsCliente1, "cliente");

                da_Cliente.SelectCommand.CommandText = cmdV;
                // Each later fill has its own empty catch, so a failing table stays empty and the
                // remaining tables are still loaded.
                try { da_Cliente.Fill(dsCliente1, "vehiculo"); }
                catch (Exception) { }


                da_Cliente.SelectCommand.CommandText = cmdvehiculo_club;
                try { da_Cliente.Fill(dsCliente1, "t_vehiculo_clubs"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmdmarca;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "marca"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmdmodelo;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "modelo"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmdtransmision;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculotransmision"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmdtrendmanejo;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmdfrenos;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculofrenos"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmdtsuspencion_d;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmdtsuspencion_t;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmddireccion;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculodireccion"); }
                catch (Exception) { }

                da_Cliente.SelectCommand.CommandText = cmdinyeccion;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion"); }
                catch (Exception) { }

                // In this query, full_desc comes from tools_sp_especificacion_vehiculo for each
                // vehicle. Rows still pass through BuscarPorVin's loop, which sets full_desc
                // again.
                da_Cliente.SelectCommand.CommandText = cmdE;
                try { da_Cliente.Fill(dsVehiculoEspecificacion1, "especificacion"); }
                catch (Exception) { }

                // Adds the VIN-prefix results to the same tables without clearing them first.
                BuscarPorVin();

            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message + ex.StackTrace + ex.Source);
                // Sets the default cursor here; the click handler then restores the cursor it
                // saved.
                this.Cursor = Cursors.Default;
            }

            // Expands and rebinds after the data has changed, so child rows and dropdown text show
            // at once.
            this.grdVehiculo.Rows.ExpandAll(true);

            this.grdVehiculo.DisplayLayout.Bands[0].Columns["especificacionid"].ValueList = this.ddEspecificacion;
            this.grdVehiculo.DisplayLayout.Bands[1].Columns["clubid"].ValueList = this.ddClub;
        }

        /// <summary>
        /// Prefix search on VIN. The text followed by % makes LIKE match any VIN that starts with
        /// it; a % or _ typed by the user also works as a wildcard.
        /// </summary>
        private void BuscarPorVin() {

            string cmdtransmision = "";
            string cmdtrendmanejo = "";
            string cmdfrenos = "";
            string cmdtsuspencion_d = "";
            string cmdtsuspencion_t = "";
            string cmddireccion = "";
            string cmdinyeccion = "";

            // No semicolon ends cmdV, unlike the nested queries that wrap this clause.
            string q_like = @" WHERE vin like :vin || '%' ";

            string cmdV = BusquedaCliente_Vehiculo.Vehiculo() + q_like;
            // Customers are limited to owners of the vehicles whose VIN matches the prefix.
            string cmdC = BusquedaCliente_Vehiculo.Cliente() + @" WHERE clienteid in (SELECT clienteid FROM taller.vehiculo " + q_like + ");";

            string cmdE = BusquedaCliente_Vehiculo.Especificacion() + @" WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + ");";

            string cmdmodelo = BusquedaCliente_Vehiculo.Modelo() + @" WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + "));";
            string cmdmarca = BusquedaCliente_Vehiculo.Marca() + @" WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + ")));";
            // Club links for the matched vehicles, filled into the customer dataset like the other
            // tables.
            string cmdvehiculo_club = BusquedaCliente_Vehiculo.Vehiculo_Club() + "WHERE vehiculoid in (SELECT vehiculoid FROM taller.vehiculo " + q_like + ");";


            cmdtransmision = @"SELECT * FROM taller.vehiculotransmision WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + "));";
            cmdtrendmanejo = @"SELECT * FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + "));";
            cmdfrenos = BusquedaCliente_Vehiculo.Frenos() + @" WHERE frenosid in (SELECT frenosid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + "));";

            //los de estas tablas no son iguales que en los otros viene .sqh
            cmdtsuspencion_d = @"SELECT * FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + "));";
            cmdtsuspencion_t = @"SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + "));";

            cmddireccion = @"SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + "));";
            cmdinyeccion = BusquedaCliente_Vehiculo.Inyeccion() + @" WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo " + q_like + "));";


            // A new adapter with only :vin, so this pass does not depend on the plate adapter's
            // parameters.
            PgSqlDataAdapter da_Cliente = new PgSqlDataAdapter(cmdC, pscConnection);
            da_Cliente.SelectCommand.Parameters.Add("vin", PgSqlType.VarChar).Value = txtVehiculo.Text.Trim();
            // This fill has no catch in this method. When the VIN option calls this directly from
            // the click handler, an error here reaches the click handler, which shows the
            // message.
            da_Cliente.Fill(dsCliente1, "cliente");

            da_Cliente.SelectCommand.CommandText = cmdV;
            try { da_Cliente.Fill(dsCliente1, "vehiculo"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdvehiculo_club;
            try { da_Cliente.Fill(dsCliente1, "t_vehiculo_clubs"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdmarca;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "marca"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdmodelo;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "modelo"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdtransmision;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculotransmision"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdtrendmanejo;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdfrenos;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculofrenos"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdtsuspencion_d;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdtsuspencion_t;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmddireccion;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculodireccion"); }
            catch (Exception) { }

            da_Cliente.SelectCommand.CommandText = cmdinyeccion;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion"); }
            catch (Exception) { }

            // The specification query names :vehiculoid for its full_desc column; it is bound
            // empty and each specification's text is then read for that specification.
            da_Cliente.SelectCommand.CommandText = cmdE;
            da_Cliente.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = DBNull.Value;
            try { da_Cliente.Fill(dsVehiculoEspecificacion1, "especificacion"); }
            catch (Exception) { }
            // Runs once per specification row in the table, including rows added by an earlier
            // plate search, and overwrites full_desc with the scalar result for that specification
            // id.
            PgSqlCommand cmdDescripcion = new PgSqlCommand("select taller.tools_sp_especificacion(:especificacionid)", pscConnection);
            cmdDescripcion.Parameters.Add("especificacionid", PgSqlType.Int);
            foreach (System.Data.DataRow rowEspecificacion in dsVehiculoEspecificacion1.especificacion.Rows)
            {
                // The parameter object is reused; only its value changes for each row.
                cmdDescripcion.Parameters["especificacionid"].Value = rowEspecificacion["especificacionid"];
                // ExecuteScalar returns the first column of the first row. An error here is not
                // caught in this method.
                rowEspecificacion["full_desc"] = cmdDescripcion.ExecuteScalar();
            }
            this.grdVehiculo.Rows.ExpandAll(true);
            // Rebinding after the fills keeps the dropdown text on the cells that were just
            // loaded.
            this.grdVehiculo.DisplayLayout.Bands[0].Columns["especificacionid"].ValueList = this.ddEspecificacion;
            this.grdVehiculo.DisplayLayout.Bands[1].Columns["clubid"].ValueList = this.ddClub;

        }

        /// <summary>
        /// Dispara el evento que te cocina ando
        /// </summary>
        protected virtual void OnBuscarClicked() {
            // Only raised when at least one handler is attached; with none, the call is skipped.
            if (BuscarClicked != null)
                BuscarClicked();
        }

        /// <summary>
        /// Forwards keys from the vehicle text box with the original sender and event args, so a
        /// host can read or change e.
        /// </summary>
        protected virtual void OnVehiculoEditKeyDown(Object sender, KeyEventArgs e) {
            if (VehiculoEditKeyDown != null)
                VehiculoEditKeyDown(sender, e);
        }

        /// <summary>
        /// Dispara el evento que te cocina ando
        /// </summary>
        protected virtual void OnGridKeyDown(Object sender, KeyEventArgs e) {
            // Called for key presses from both grids.
            if (GridKeyDown != null)
                GridKeyDown(sender, e);
        }




        #endregion

        /// <summary>
        /// Rebinds the value lists and edit style on load and applies the border colour stored by
        /// GridBorderColor, so a colour set before loading takes effect.
        /// </summary>
        private void cBuscarVehiculo_Load(object sender, EventArgs e) {
            this.grdVehiculo.DisplayLayout.Bands[0].Columns["especificacionid"].ValueList = this.ddEspecificacion;
            this.grdVehiculo.DisplayLayout.Bands[0].Columns["especificacionid"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.grdVehiculo.DisplayLayout.Bands[1].Columns["clubid"].ValueList = this.ddClub;
            this.grdVehiculo.DisplayLayout.Bands[1].Columns["clubid"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.grdVehiculo.DisplayLayout.Appearance.BorderColor = _BorderColor;
        }

        /// <summary>
        /// Adds every row of taller.club to dsClubs1; called only when the club table is empty.
        /// </summary>
        private void LoadClubs()
        {
            PgSqlDataAdapter da_Club = new PgSqlDataAdapter("SELECT * FROM taller.club;", pscConnection); // Puntero al data adapter de clubs
            da_Club.Fill(dsClubs1, "club");
        }

        /// <summary>
        /// Enter and F4 run the same search as the button, passing the text box as sender.
        /// </summary>
        private void txtVehiculo_KeyDown(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.F4)
                cmdBuscarVehiculo_Click(sender, EventArgs.Empty);

            // Forwarded for every key, including the Enter or F4 that started a search.
            OnVehiculoEditKeyDown(sender, e);
        }

        private void grdVehiculo_AfterRowActivate(object sender, EventArgs e) {

            // Only vehicle rows, band 0, update the selection. Activating a club row keeps the
            // previous vehicle. The row is always read from grdVehiculo, whichever grid raised the
            // event; while grdVehiculo has no active row yet there is nothing to read.
            if (this.grdVehiculo.ActiveRow == null)
            {
                return;
            }
            if (this.grdVehiculo.ActiveRow.Band.Index == 0)
            {
                // ToString on a DBNull cell gives an empty string, so a vehicle with no plate or
                // VIN stores "".
                placa = this.grdVehiculo.ActiveRow.Cells["placa"].Value.ToString();
                vin = this.grdVehiculo.ActiveRow.Cells["vin"].Value.ToString();
                // vehiculoid becomes the int returned by SelectedVehiculo; Convert.ToString turns
                // a DBNull clienteid into an empty string.
                iVehiculo = System.Convert.ToInt32(this.grdVehiculo.ActiveRow.Cells["vehiculoid"].Value);
                sCliente = System.Convert.ToString(this.grdVehiculo.ActiveRow.Cells["clienteid"].Value);
                // Stores the raw specification id, not the full_desc text shown in the grid.
                sEspecificacion = this.grdVehiculo.ActiveRow.Cells["especificacionid"].Value.ToString();
            }
        }

        private void grdVehiculo_KeyDown(object sender, KeyEventArgs e) {
            // Both grids use this handler, so GridKeyDown fires for keys pressed in either one.
            OnGridKeyDown(sender, e);
        }

        private void grdVehiculo_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
        }

        private void grdVehiculo_FilterRow(object sender, FilterRowEventArgs e) {
        }

    }

    #region [Properties]

    public partial class cBuscarVehiculo : UserControl {

        [Description("Establecera si el grid y los controles son Flat o No")]
        [Category("Appearance")]
        public Boolean Flat {
            // Flat also decides whether the button hover effect runs.
            get { return _isFlat; }
            set {
                _isFlat = value;
                // Theme support is the opposite of Flat on both the grid and the search button.
                this.grdVehiculo.SupportThemes = !_isFlat;
                this.grdVehiculo.FlatMode = _isFlat;
                this.cmdBuscarVehiculo.SupportThemes = !_isFlat;
            }
        }

        [Description("Establecera si se incluye la columna de cliente en el grid")]
        [Category("Appearance")]
        public Boolean IncludeCliente {
            get { return inCliente; }
            set { inCliente = value; }
        }

        [Description("Color del borde del grid")]
        [Category("Appearance")]
        public Color GridBorderColor {
            get { return _BorderColor; }
            set {
                _BorderColor = value;
                // Applied at once and applied again on Load.
                this.grdVehiculo.DisplayLayout.Appearance.BorderColor = value;
            }
        }

        [Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        [Category("Data")]
        public dsCliente Cliente {
            get { return dsCliente1; }
            // Replacing the dataset rebinds only grdVehiculo. Searches fill whatever set is
            // assigned here, so a shared instance receives each result and is cleared by each
            // search.
            set {
                dsCliente1 = value;
                this.grdVehiculo.DataSource = dsCliente1;
            }
        }

        [Description("Dataset de Especificaciones de vehiculo, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
        [Category("Data")]
        public dsVehiculoEspecificacion Especificaciones {
            get { return dsVehiculoEspecificacion1; }
            // Rebinding ddEspecificacion keeps the specification text in the grid tied to the
            // dataset that searches fill.
            set {
                dsVehiculoEspecificacion1 = value;
                this.ddEspecificacion.DataSource = dsVehiculoEspecificacion1;
            }
        }

        [Description("Conexion a la base de datos PostgreSql")]
        [Category("Data")]
        public PgSqlConnection Connection {
            get { return pscConnection; }
            // The same object is used for every query, and each search sets its Charset.
            set { pscConnection = value; }
        }

        [Description("Vehiculo Seleccionado")]
        [Category("Data")]
        public Int32 SelectedVehiculo {
            // 0 until a vehicle row is activated. It keeps the last value after a new search
            // clears the grid.
            get { return iVehiculo; }
        }

        [Description("Cliente Seleccionado")]
        [Category("Data")]
        public String SelectedCliente {
            // null until a vehicle row is activated; empty if that vehicle has no customer.
            get { return sCliente; }
        }

        public dsClubs DsClubs {
            get { return dsClubs1; }
            // LoadClubs fills whatever set is assigned here, and ddClub is rebound to it so club
            // names still show.
            set {
                dsClubs1 = value;
                this.ddClub.DataSource = dsClubs1;
            }
        }

        public String DescripcionVehiculo {
            // Reads the cell's display text, which is the dropdown's full_desc. It needs an active
            // vehicle row: it throws when no row is active or the active row is a club row.
            get { return this.grdVehiculo.ActiveRow.Cells["especificacionid"].Text.Trim(); }
        }
    }

    #endregion
}
