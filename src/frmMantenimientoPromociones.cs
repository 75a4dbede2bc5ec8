/*
 * Maintains the promotions of one branch in a PostgreSQL database: a master grid lists the
 * branch's promotions, and three detail grids show the services, inspections and products of the
 * selected one. The constructor sets up grid footers, loads the branch's promotions and fills the
 * lookup lists behind the service and inspection dropdown editors. Activating a promotion row
 * reloads the three detail tables of the shared typed DataSet. Each grid's BeforeRowUpdate or
 * BeforeRowsDeleted handler validates, asks for confirmation, then writes through a Promocion,
 * PromocionServicio, PromocionInspeccion or PromocionProducto object between BeginTransaction and
 * Commit on the shared connection, cancelling the grid change when an exception is caught. A new
 * promotion carries a non-positive temporary id until it is saved, and detail rows can only be
 * added under a promotion whose id is positive.
 */
using System;
using System.Drawing; 
using System.Windows.Forms; 
using System.Data.SqlClient; 
using Microsoft.Win32;
using Infragistics.Win.UltraWinGrid;
using Galnelin.WorkShop.DataSets;
using Galnelin.Bodega.V2.Busqueda;
 
using Galnelin.Core.Taller.Promociones;
using Galnelin.WorkShop;
using Devart.Data.PostgreSql;
using System.Data; 

namespace Galnelin.WorkShop
{
	public class frmMantenimientoPromociones : System.Windows.Forms.Form
	{

		#region variables ope

        /// <summary>
        /// Connection handed in by the caller; every query, lookup object and transaction in this
        /// form runs on it, so it must be open before the constructor runs.
        /// </summary>
        PgSqlConnection psConnection = null;
        /// <summary>
        /// Branch code: filters the promotions query, is stamped into new promotion rows and
        /// selects the inventory record used to price products.
        /// </summary>
        String sSucursal = null;
        /// <summary>
        /// Product lookup dialog, built once in the constructor and shown again on each F2 press in
        /// the products grid, so its last selection is read back through CodigoProducto.
        /// </summary>
        Galnelin.Bodega.V2.Busqueda.frmConsultaProducto frmConsultaProducto_ = null;
        
            #endregion

		#region constructores y destructores

		
		/// <summary>
		/// InitializeComponent must run first because the grids, their bands and the tooltip
		/// component are created there; the summaries below look up columns by key in bands that
		/// only exist after it. Data is loaded last, once every grid is configured.
		/// </summary>
		public frmMantenimientoPromociones(PgSqlConnection pConnection, String pSucursal, String pUser)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            psConnection = pConnection;
            sSucursal    = pSucursal;
            // The branch record is read only to put its description into the promotions grid
            // tooltip.
            Galnelin.Core.Sucursal sucursal = new Galnelin.Core.Sucursal(psConnection);
            sucursal.RecuperarRegistro(pSucursal);


            //Muestra el Tip 
            Tips.SetToolTip(this.grdPromociones, "Muestra el Detalle de las Promociones para la "+ sucursal.Descripcion);
            Tips.SetToolTip(this.grdServicios, "Muestra el Detalle de los Servicios de la Promocion Seleccionada");
            Tips.SetToolTip(this.grdInspecciones, "Muestra el Detalle de Inspecciones de la Promocion Seleccionada");
            Tips.SetToolTip(this.grdProductos, "Muestra el Detalle de Productos de la Promocion Seleccionada");
            

            //Agredado para sumar la columna
            Infragistics.Win.UltraWinGrid.UltraGridBand band = this.grdPromociones.DisplayLayout.Bands[0];
            // Adds a count of the descripcion column to the promotions footer, i.e. the number of
            // promotions, formatted with thousands separators.
            band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Count, band.Columns["descripcion"]).DisplayFormat = "{0:#,##0}";

            Infragistics.Win.UltraWinGrid.UltraGridBand bd = this.grdProductos.DisplayLayout.Bands[0];
            // Products footer: sums of subtotal and cantidad shown with two decimals, plus a count
            // of product codes with none.
            Infragistics.Win.UltraWinGrid.SummarySettings ss = bd.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, bd.Columns["subtotal"]);
            Infragistics.Win.UltraWinGrid.SummarySettings ss1 = bd.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, bd.Columns["cantidad"]);
            Infragistics.Win.UltraWinGrid.SummarySettings ss2 = bd.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Count, bd.Columns["codigoproducto"]);
            ss.DisplayFormat = "{0:#,##0.00}";
            ss1.DisplayFormat = "{0:#,##0.00}";
            ss2.DisplayFormat = "{0:#,##0}";

            Infragistics.Win.UltraWinGrid.UltraGridBand bs = this.grdServicios.DisplayLayout.Bands[0];
            // Services and inspections footers each count their id column to show how many entries
            // the selected promotion has.
            bs.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Count, bs.Columns["servicioid"]).DisplayFormat = "{0:#,##0}";

            Infragistics.Win.UltraWinGrid.UltraGridBand bi = this.grdInspecciones.DisplayLayout.Bands[0];
            bi.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Count, bi.Columns["inspeccionid"]).DisplayFormat = "{0:#,##0}";

            
            // The lookup dialog is created with normal billing type and a final argument of 0, on
            // the same connection and branch as this form.
            frmConsultaProducto_ = new  frmConsultaProducto(psConnection, sSucursal, Core.Tools.TipoFacturacion.Normal, pUser, 0);

            CargarPromociones();
            CargarCombos();
           

		}

		#endregion

        #region Procedimientos Privados

        /// <summary>
        /// Loads the service and inspection catalogues, sorted by description, into new DataTables
        /// and binds them to the hidden UltraCombo controls. Those combos are the EditorControl of
        /// the servicioid and inspeccionid grid columns, so each cell stores the id (ValueMember)
        /// while showing the description (DisplayMember). Each call replaces the previous data
        /// source with fresh tables.
        /// </summary>
        private void CargarCombos()
        {
              
            //Recupera los servicios
            PgSqlDataAdapter padMover  = new PgSqlDataAdapter(@"select servicioid,descripcion from taller.servicio order by descripcion", psConnection);
            System.Data.DataTable dt = new System.Data.DataTable("dt1");
            padMover.Fill(dt);
            //aplica la fuente de datos
            this.cmbServicios.DataSource = dt;
            //establece el campo de valor
            this.cmbServicios.ValueMember = "servicioid";
            //establece el campo de descripcion
            this.cmbServicios.DisplayMember = "descripcion";

            //Recupera las inspecciones
            PgSqlDataAdapter padMover1 = new PgSqlDataAdapter(@"select inspeccionid,descripcion from taller.inspeccion order by descripcion", psConnection);
            // A second, separate DataTable; reusing the variable does not touch the table already
            // bound to cmbServicios.
            dt = new System.Data.DataTable("dt1");
            padMover1.Fill(dt);
            //aplica la fuente de datos
            this.cmbInspecciones.DataSource = dt;
            //establece el campo de valor
            this.cmbInspecciones.ValueMember = "inspeccionid";
            //establece el campo de descripcion
            this.cmbInspecciones.DisplayMember = "descripcion";
        }

        /// <summary>
        /// Clearing the whole DataSet also empties the three detail tables, so no details from an
        /// earlier promotion stay visible after a reload.
        /// </summary>
        private void CargarPromociones()
        {
           //Recupera las promociones de la sucursal
            dsPromociones.Clear();

            // Only the current branch's promotions are read, highest promocionid first; the
            // sucursal value goes in as a bound parameter rather than being concatenated into the
            // SQL.
            PgSqlCommand sCommand = new PgSqlCommand(@"select promocionid,
                                                              sucursal,
                                                              descripcion,
                                                              fechainicio,
                                                              fechafin
                                                         from taller.promociones 
                                                        where sucursal = :sucursal
                                                     order by promocionid desc  ", psConnection);

            sCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            PgSqlDataAdapter padMover = new PgSqlDataAdapter(sCommand);
            padMover.Fill(this.dsPromociones.promociones);

        }
       
        /// <summary>
        /// Replaces the promo_servicios table with the rows of one promotion, then disables each
        /// loaded grid row so existing services are read-only; new ones are entered only through
        /// the template add row. Rows added after this call stay enabled until the next reload.
        /// </summary>
        private void CargarServicios(int iPromocionID)
        {

            PgSqlCommand sCommand = new PgSqlCommand(@"select promocionid,
                                                              servicioid, 
                                                              cantidad
                                                         from taller.promo_servicios
                                                        where promocionid = :promocionid", psConnection);

            sCommand.Parameters.Add("promocionid", PgSqlType.Int).Value = iPromocionID;
            // Clearing before Fill keeps rows of the previously selected promotion from mixing
            // with the new ones.
            this.dsPromociones.promo_servicios.Clear();
            PgSqlDataAdapter dapter = new PgSqlDataAdapter(sCommand);
            dapter.Fill(this.dsPromociones.promo_servicios);
            foreach (UltraGridRow oRowService in this.grdServicios.Rows)
            {
                oRowService.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            } 

        }

        /// <summary>
        /// Same pattern as CargarServicios for promo_inspecciones: clear, fill by promocionid, then
        /// disable every loaded row.
        /// </summary>
        private void CargarInspecciones(int iPromocionID)
        {

            PgSqlCommand sCommand = new PgSqlCommand(@"select promocionid,
                                                              inspeccionid
                                                         from taller.promo_inspecciones
                                                        where promocionid = :promocionid ", psConnection);

            sCommand.Parameters.Add("promocionid", PgSqlType.Int).Value = iPromocionID;
            this.dsPromociones.promo_inspecciones.Clear();
            PgSqlDataAdapter dapter = new PgSqlDataAdapter(sCommand);
            dapter.Fill(this.dsPromociones.promo_inspecciones);
            foreach (UltraGridRow oRowService in this.grdInspecciones.Rows)
            {
                oRowService.Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            } 
        }

        /// <summary>
        /// Loads the product lines of one promotion. The inner join with public.producto supplies
        /// the description, so a line whose code has no producto row is not returned. subtotal is
        /// computed by the query as cantidad × precio, e.g. 3 × 12.50 = 37.50. Unlike the other
        /// detail loaders, these rows are not disabled.
        /// </summary>
        private void CargarProductos(int iPromocionID)
        {
            PgSqlCommand sCommand = new PgSqlCommand(@"select promocionid,
                                                              promo.codigoproducto,
                                                              prod.descripcion,
                                                              cantidad,
                                                              promo.precio,
                                                              promo.cantidad * promo.precio as subtotal
                                                         from taller.promo_productos promo join 
                                                              public.producto prod on promo.codigoproducto = prod.codigoproducto
                                                        where promocionid = :promocionid", psConnection);

            sCommand.Parameters.Add("promocionid", PgSqlType.Int).Value = iPromocionID;
            this.dsPromociones.promo_productos.Clear();
            PgSqlDataAdapter dapter = new PgSqlDataAdapter(sCommand);
            dapter.Fill(this.dsPromociones.promo_productos);
        }
        #endregion

        #region eventos

        /// <summary>
        /// Runs whenever a promotion row becomes active. A positive id means a saved promotion, so
        /// its three detail tables are reloaded and the tooltips name it; a zero or negative id is
        /// the temporary id of an unsaved row, so the details are simply cleared.
        /// </summary>
        private void grdPromociones_AfterRowActivate(object sender, EventArgs e)
        {
            int iPromocionID = Convert.ToInt32(this.grdPromociones.ActiveRow.Cells["promocionid"].Value);
            if (iPromocionID > 0)
            {
                CargarServicios(iPromocionID);
                CargarInspecciones(iPromocionID);
                CargarProductos(iPromocionID);
                Tips.SetToolTip(this.grdServicios, "Muestra el Detalle de Servicios de la Promocion " + this.grdPromociones.ActiveRow.Cells["descripcion"].Value);
                Tips.SetToolTip(this.grdInspecciones, "Muestra el Detalle de Inspecciones de la promocion " + this.grdPromociones.ActiveRow.Cells["descripcion"].Value);
                Tips.SetToolTip(this.grdProductos, "Muestra el Detalle de Productos de la Promocion " + this.grdPromociones.ActiveRow.Cells["descripcion"].Value);
            }
            else
            {
                dsPromociones.promo_productos.Clear();
                dsPromociones.promo_servicios.Clear();
                dsPromociones.promo_inspecciones.Clear();
            }
        }

        /// <summary>
        /// Before a service row is added, the active promotion's id is copied into the template add
        /// row so the new row carries its foreign key. The insert is cancelled when no promotion is
        /// active, and cancelled with a warning when that promotion is unsaved (id zero or below).
        /// </summary>
        private void grdServicios_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            if (this.grdPromociones.ActiveRow == null)
            {
                e.Cancel = true;
                return;
            }

            if (Convert.ToInt32(this.grdPromociones.ActiveRow.Cells["promocionid"].Value) > 0)
            {
                if (this.grdPromociones.ActiveRow != null)
                {
                    this.grdServicios.Rows.TemplateAddRow.Cells["promocionid"].Value = this.grdPromociones.ActiveRow.Cells["promocionid"].Value;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("No se puede agregar una fila, no hay una promocion valida seleccionada!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same guard as for services: the inspection row inherits the active promotion's id, and
        /// adding is refused unless that promotion is saved.
        /// </summary>
        private void grdInspecciones_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            if (this.grdPromociones.ActiveRow == null)
            {
                e.Cancel = true;
                return;
            }

            if (Convert.ToInt32(this.grdPromociones.ActiveRow.Cells["promocionid"].Value) > 0)
            {
                if (this.grdPromociones.ActiveRow != null)
                {
                    this.grdInspecciones.Rows.TemplateAddRow.Cells["promocionid"].Value = this.grdPromociones.ActiveRow.Cells["promocionid"].Value;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("No se puede agregar una fila, no hay una promocion valida seleccionada!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Gives a new promotion a temporary id equal to minus the current row count, e.g. 5 rows
        /// give -5 and an empty grid gives 0. A non-positive id keeps AfterRowActivate from loading
        /// details and keeps the detail grids from adding rows until BeforeRowUpdate stores the
        /// real id. The hidden sucursal column is filled from the form's branch.
        /// </summary>
        private void grdPromociones_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            this.grdPromociones.Rows.TemplateAddRow.Cells["promocionid"].Value = this.grdPromociones.Rows.Count * -1;
            this.grdPromociones.Rows.TemplateAddRow.Cells["sucursal"].Value = sSucursal;
        }

        /// <summary>
        /// With UpdateMode OnRowChangeOrLostFocus this fires when the user leaves an edited
        /// promotion row or the grid. Description and both dates are required; the confirmation
        /// defaults to No. An add row is inserted, any other row modified, each between
        /// BeginTransaction and Commit, and e.Cancel keeps the row in edit when the user declines
        /// or saving fails.
        /// </summary>
        private void grdPromociones_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["descripcion"].Value == System.DBNull.Value ||
                e.Row.Cells["fechainicio"].Value == System.DBNull.Value ||
                e.Row.Cells["fechafin"].Value == System.DBNull.Value)
            {
                MessageBox.Show("No se puede guardar la fila, debido a que falta informacion", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else
            {
                // Button2 makes No the default answer, so pressing Enter on the question does not
                // save.
                DialogResult diaResult = MessageBox.Show("Esta seguro de postear esta promocion?", "GALNELIN",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2);

                if (diaResult != DialogResult.Yes)
                {
                    e.Cancel = true;
                    return;
                }

                // IsAddRow separates a promotion still carrying its temporary id from one already
                // stored, which goes through ModificarRegistro instead.
                if (e.Row.IsAddRow)
                {
                    Promocion promocion = new Promocion(psConnection);
                    promocion.AgregarRegistro(e.Row.Cells["descripcion"].Value.ToString(),
                                              e.Row.Cells["sucursal"].Value.ToString(),
                                              (DateTime)e.Row.Cells["fechainicio"].Value,
                                              (DateTime)e.Row.Cells["fechafin"].Value);

                    // The transaction begins only after the Promocion object is prepared;
                    // SalvarDatos and Commit are the steps inside the try.
                    PgSqlTransaction pgTrans = psConnection.BeginTransaction();

                    try
                    {
                        promocion.SalvarDatos();
                        pgTrans.Commit();
                        // AfterRowDeactivate is disabled only while the generated PromocionID is
                        // written into the row, then switched back on. Once this positive id is in
                        // the cell, detail rows can be added under the promotion.
                        this.grdPromociones.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterRowDeactivate, false);
                        e.Row.Cells["promocionid"].Value = promocion.PromocionID;
                        this.grdPromociones.EventManager.SetEnabled(Infragistics.Win.UltraWinGrid.GridEventIds.AfterRowDeactivate, true);
                        MessageBox.Show("Promocion Guardado Satisfactoriamente", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception sqlErr)
                    {
                        // Rollback undoes the transaction, and e.Cancel leaves the row unsaved in
                        // the grid so the user can correct it and retry.
                        pgTrans.Rollback();
                        MessageBox.Show("Error,no se pudo guardar la promocion \n" +
                            sqlErr.Message + "\n" +
                            sqlErr.Source + "\n" +
                            sqlErr.StackTrace);
                        e.Cancel = true;
                    }
                }
                else
                {
                    Promocion promocion = new Promocion(psConnection);
                    // Modification sends id, description and dates; the branch is not passed, so a
                    // saved promotion keeps its sucursal.
                    promocion.ModificarRegistro(Convert.ToInt32(e.Row.Cells["promocionid"].Value),
                                                e.Row.Cells["descripcion"].Value.ToString(),
                                                (DateTime)e.Row.Cells["fechainicio"].Value,
                                                (DateTime)e.Row.Cells["fechafin"].Value);
                    PgSqlTransaction pgTrans = psConnection.BeginTransaction();

                    try
                    {
                        promocion.SalvarDatos();
                        pgTrans.Commit();
                        MessageBox.Show("Promocion Modificada Satisfactoriamente", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception sqlErr)
                    {
                        pgTrans.Rollback();
                        MessageBox.Show("Error,no se pudo guardar la promocion \n" +
                            sqlErr.Message + "\n" +
                            sqlErr.Source + "\n" +
                            sqlErr.StackTrace);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Left empty: all saving for promotion rows happens in BeforeRowUpdate.
        /// </summary>
        private void grdPromociones_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
               
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Closes the form; rows not yet committed by a BeforeRowUpdate handler are not
            // written.
            this.Close();
        }

        /// <summary>
        /// Handler of the ReCargar button: discards everything in the DataSet, unsaved rows
        /// included, reloads both dropdown catalogues and the branch's promotions, then puts focus
        /// back on the promotions grid.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            dsPromociones.Clear();
            CargarCombos();
            CargarPromociones();
            this.grdPromociones.Focus();
        }

        /// <summary>
        /// A service line needs a service and a non-zero quantity. Only add rows are written;
        /// loaded rows are disabled by CargarServicios, so edits to them are not expected.
        /// </summary>
        private void grdServicios_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["servicioid"].Value == System.DBNull.Value ||
                e.Row.Cells["cantidad"].Value == System.DBNull.Value||
                Convert.ToInt32(e.Row.Cells["cantidad"].Value) == 0)
            {
                MessageBox.Show("No se puede continuar faltan datos!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else
            {
                if (e.Row.IsAddRow)
                { 
                    int iServicioID = Convert.ToInt32(e.Row.Cells["servicioid"].Value);
                    int iCont = 0;

                    // The loop counts grid rows with the same servicioid and stops at the second
                    // match, treating the row being added as the first. Example: service 7 already
                    // listed, user adds 7 again, the count reaches 2 and the save is cancelled.
                    foreach (UltraGridRow oRow in this.grdServicios.Rows)
                    {
                        if (Convert.ToInt32(oRow.Cells["servicioid"].Value) == iServicioID)
                        {
                            iCont++;
                            if (iCont > 1)
                            {
                                MessageBox.Show("No se puede postear un servicio mas de una vez", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                return;
                            }
                        }
                    }

                    DialogResult diaResult = MessageBox.Show("Desea guardar este nuevo servicio?", "GALNELIN",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2);
                    if (diaResult != DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The entry is built and saved inside the try, so a failure in AgregarRegistro
                    // also rolls back and cancels the row.
                    PgSqlTransaction pgTrans = psConnection.BeginTransaction();

                    try
                    {
                        PromocionServicio oServicio = new PromocionServicio(psConnection); 
                        oServicio.AgregarRegistro(
                            Convert.ToInt32(e.Row.Cells["promocionid"].Value),
                            Convert.ToInt32(e.Row.Cells["servicioid"].Value),
                            Convert.ToInt32(e.Row.Cells["cantidad"].Value));

                        oServicio.SalvarDatos();

                        pgTrans.Commit();
                        MessageBox.Show("Servicio Guardado Satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception sqlErr)
                    {
                        pgTrans.Rollback();
                        MessageBox.Show("Error,no se pudo guardar el servicio \n" +
                            sqlErr.Message + "\n" +
                            sqlErr.Source + "\n" +
                            sqlErr.StackTrace);
                        e.Cancel = true;
                    }
                    
                }
            }
        } 

        /// <summary>
        /// Replaces the grid's built-in delete prompt with a custom one that defaults to No. Each
        /// selected row is removed by its (promocionid, servicioid) key through its own
        /// PromocionServicio object, all inside one transaction. Commit is reached only after every
        /// row's SalvarDatos returns; any exception rolls back and cancels the deletion, so all
        /// selected rows stay in the grid.
        /// </summary>
        private void grdServicios_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            DialogResult dIaresult = MessageBox.Show("Esta seguro de borrar el/los servicio(s) seleccionado(s)", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); 
            if (dIaresult != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            PgSqlTransaction pgTrans = psConnection.BeginTransaction();
            try
            {
                foreach (UltraGridRow oRow in e.Rows)
                {
                    PromocionServicio oPromoServicio = new PromocionServicio(psConnection);

                    oPromoServicio.EliminarRegistro(Convert.ToInt32(oRow.Cells["promocionid"].Value), Convert.ToInt32(oRow.Cells["servicioid"].Value));
                    oPromoServicio.SalvarDatos();

                }
                 
                pgTrans.Commit();
                MessageBox.Show("Servicio(s) Eliminado(s) Satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception sqlErr)
            {
                pgTrans.Rollback();
                MessageBox.Show("Error,no se pudo eliminar el servicio \n" +
                    sqlErr.Message + "\n" +
                    sqlErr.Source + "\n" +
                    sqlErr.StackTrace);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// An inspection line only needs the inspection id; there is no quantity. As with services,
        /// only add rows are written to the database.
        /// </summary>
        private void grdInspecciones_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["inspeccionid"].Value == System.DBNull.Value )
            {
                MessageBox.Show("No se puede continuar faltan datos!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else
            {
                if (e.Row.IsAddRow)
                { 
                    int iInspeccionID = Convert.ToInt32(e.Row.Cells["inspeccionid"].Value);
                    int iCont = 0;

                    // Counts rows with the same inspeccionid and rejects on the second match, the
                    // row being added being the first.
                    foreach (UltraGridRow oRow in this.grdInspecciones.Rows)
                    {
                        if (Convert.ToInt32(oRow.Cells["inspeccionid"].Value) == iInspeccionID)
                        {
                            iCont++;
                            if (iCont > 1)
                            {
                                MessageBox.Show("No se puede postear una inspeccion mas de una vez", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                e.Cancel = true;
                                return;
                            }
                        }
                    }

                    DialogResult diaResult = MessageBox.Show("Desea guardar esta nueva inspeccion?!", "GALNELIN",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2);
                    if (diaResult != DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }

                    PgSqlTransaction pgTrans = psConnection.BeginTransaction();

                    try
                    {
                        PromocionInspeccion oInspeccion = new PromocionInspeccion(psConnection); 
                        oInspeccion.AgregarRegistro(
                            Convert.ToInt32(e.Row.Cells["promocionid"].Value),
                            Convert.ToInt32(e.Row.Cells["inspeccionid"].Value));

                        oInspeccion.SalvarDatos();

                        pgTrans.Commit();
                        MessageBox.Show("Inspeccion Guardada Satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception sqlErr)
                    {
                        pgTrans.Rollback();
                        MessageBox.Show("Error,no se pudo guardar la inspeccion \n" +
                            sqlErr.Message + "\n" +
                            sqlErr.Source + "\n" +
                            sqlErr.StackTrace);
                        e.Cancel = true;
                    }
                    
                }
            }
        } 

        /// <summary>
        /// Deletes the selected inspections by (promocionid, inspeccionid) in one transaction after
        /// a confirmation that defaults to No; on any exception the transaction is rolled back and
        /// the rows stay in the grid.
        /// </summary>
        private void grdInspecciones_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            DialogResult dIaresult = MessageBox.Show("Esta seguro de borrar la/las inspeccion(s) seleccionada(s)", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); 
            if (dIaresult != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            PgSqlTransaction pgTrans = psConnection.BeginTransaction();
            try
            {
                foreach (UltraGridRow oRow in e.Rows)
                {
                    PromocionInspeccion oPromoInspeccion = new PromocionInspeccion(psConnection);

                    oPromoInspeccion.EliminarRegistro(Convert.ToInt32(oRow.Cells["promocionid"].Value), Convert.ToInt32(oRow.Cells["inspeccionid"].Value));
                    oPromoInspeccion.SalvarDatos();

                }
                 
                pgTrans.Commit();
                MessageBox.Show("Inspeccion(es) Eliminada(s) Satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception sqlErr)
            {
                pgTrans.Rollback();
                MessageBox.Show("Error,no se pudo eliminar la(s) inspeccion(es) \n" +
                    sqlErr.Message + "\n" +
                    sqlErr.Source + "\n" +
                    sqlErr.StackTrace);
                e.Cancel = true;
            }
        }
       
        /// <summary>
        /// Besides inheriting the active promotion's id, the new product row starts with cantidad,
        /// precio and subtotal at 0. The numeric conversions in AfterCellUpdate and BeforeRowUpdate
        /// then read 0 rather than a null value, and BeforeRowUpdate rejects the row until quantity
        /// and price are set.
        /// </summary>
        private void grdProductos_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            if (this.grdPromociones.ActiveRow == null)
            {
                e.Cancel = true;
                return;
            }

            if (Convert.ToInt32(this.grdPromociones.ActiveRow.Cells["promocionid"].Value) > 0)
            {
                if (this.grdPromociones.ActiveRow != null)
                {
                    this.grdProductos.Rows.TemplateAddRow.Cells["promocionid"].Value = this.grdPromociones.ActiveRow.Cells["promocionid"].Value;
                    this.grdProductos.Rows.TemplateAddRow.Cells["cantidad"].Value = 0;
                    this.grdProductos.Rows.TemplateAddRow.Cells["precio"].Value = 0;
                    this.grdProductos.Rows.TemplateAddRow.Cells["subtotal"].Value = 0;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBox.Show("No se puede agregar una fila, no hay una promocion valida seleccionada!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// F2 in the code column opens the product lookup and copies the chosen code into the cell.
        /// Ctrl+Enter sends focus back to the promotions grid, which completes the focus cycle
        /// promotions → services → inspections → products. A plain Enter on an existing row jumps
        /// to a new add row; on the add row it moves on only when the current cell holds a usable
        /// value.
        /// </summary>
        private void grdProductos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
               

                if (this.grdProductos.ActiveCell.Column.Key == "codigoproducto")
                {
                    if (frmConsultaProducto_.ShowDialog(this) == DialogResult.OK)
                    {
                        this.grdProductos.ActiveCell.Value = frmConsultaProducto_.CodigoProducto;
                    }
                }
            }
            else
            {
                if (e.Control)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.Return:
                            this.grdPromociones.Focus();
                            break;
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        
                        if (this.grdProductos.ActiveRow != null)
                        {
                            if (!this.grdProductos.ActiveRow.IsAddRow)
                            {
                                grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
                            }
                            else
                            {
                                Infragistics.Win.UltraWinGrid.UltraGridCell oCell = this.grdProductos.ActiveCell;

                                switch (this.grdProductos.ActiveCell.Column.Key)
                                {
                                    case "codigoproducto":
                                        // DBNull.Value.ToString() is the empty string, so this
                                        // checks that the code cell has some text.
                                        if (oCell.Text != System.DBNull.Value.ToString())
                                        {
                                            grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
                                        }
                                        break;
                                    case "cantidad":
                                        // Quantity must be positive to move on: "0" keeps the
                                        // cursor in place, "3" goes to a new row. The precio case
                                        // does the same with a decimal conversion.
                                        if (oCell.Text != System.DBNull.Value.ToString() && Convert.ToInt32(oCell.Text) > 0)
                                        {
                                            grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
                                        }
                                        break;
                                    case "precio":
                                        if (oCell.Text != System.DBNull.Value.ToString() && Convert.ToDecimal(oCell.Text) > 0)
                                        {
                                            grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
                                        }
                                        break;
                                    // Any other column, such as the disabled descripcion or
                                    // subtotal, moves on without a check.
                                    default:
                                        grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
             
          
        }

        /// <summary>
        /// Only a change to codigoproducto is checked. The trimmed code must load a product,
        /// otherwise the edit is cancelled and the cell keeps its old value. Each row whose code
        /// text matches is counted; the edited row itself is allowed as one match, and a second
        /// match rejects the code so a product appears once per promotion.
        /// </summary>
        private void grdProductos_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            if (e.Cell.Column.Key == "codigoproducto")
            {
                Core.Producto oProducto = new Core.Producto(psConnection);
                oProducto.RecuperarRegistro(e.NewValue.ToString().Trim());
                if (!oProducto.Recuperado)
                {
                    MessageBox.Show("El producto no pudo ser recuperado!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    return;
                }

                string sValue = e.NewValue.ToString().Trim();
                int iCont = 0;
                // Verifica que el producto no este posteado mas de una vez en la promocion
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow oRow in this.grdProductos.Rows)
                {
                    if (oRow.Cells["codigoproducto"].Text.ToString().Trim() == sValue)
                    {
                        iCont++;

                        if (iCont > 1)
                        {
                            MessageBox.Show("No puede postear dos veces un mismo producto!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
            
        }
         
        /// <summary>
        /// After a code is accepted, the product and its inventory record for this branch are read;
        /// when the inventory record exists the row gets the description, quantity 1 and a price
        /// from CalcularPrecio with the Descuento00_100 price type, and subtotal equals that price.
        /// Without an inventory record the row keeps its zeros and BeforeRowUpdate will refuse it.
        /// Changing quantity or price recomputes subtotal, e.g. 4 × 2.25 = 9.00.
        /// </summary>
        private void grdProductos_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        { 
            switch (e.Cell.Column.Key)
            {

                case "codigoproducto":
                    Core.Producto oProducto = new Core.Producto(psConnection);
                    oProducto.RecuperarRegistro(e.Cell.Value.ToString().Trim());
                    Core.Inventario oInventario1 = new Core.Inventario(psConnection);
                    if (oInventario1.RecuperarRegistro(oProducto.CodigoProducto, sSucursal))
                    {
                        e.Cell.Row.Cells["descripcion"].Value = oProducto.Descripcion;
                        e.Cell.Row.Cells["cantidad"].Value = 1;
                        bool lSuspendido = false;
                        e.Cell.Row.Cells["precio"].Value = oProducto.CalcularPrecio(oInventario1, ref lSuspendido, 0, (int) Core.TipoPrecio.Descuento00_100);
                        e.Cell.Row.Cells["subtotal"].Value = e.Cell.Row.Cells["precio"].Value;
                    }
                    break;
                case "cantidad":
                case "precio":
                    // The quantity is read as an integer and cast to decimal so the product stays
                    // in decimal arithmetic, matching the two-decimal subtotal format.
                    e.Cell.Row.Cells["subtotal"].Value = Convert.ToDecimal(e.Cell.Row.Cells["precio"].Value) * (Decimal)Convert.ToInt32(e.Cell.Row.Cells["cantidad"].Value);
                    break;
            
            }
            
        }
 
        /// <summary>
        /// Ctrl+Enter moves focus to the services grid; a plain Enter starts a new promotion row
        /// through the bottom template.
        /// </summary>
        private void grdPromociones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        this.grdServicios.Focus();
                        break;
                }
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.grdPromociones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
                }
            }
        }

        /// <summary>
        /// Ctrl+Enter moves focus to the inspections grid; a plain Enter starts a new service row.
        /// </summary>
        private void grdServicios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        this.grdInspecciones.Focus();
                        break;
                }
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.grdServicios.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
                }
            }
        }

        /// <summary>
        /// Ctrl+Enter moves focus to the products grid; a plain Enter starts a new inspection row.
        /// </summary>
        private void grdInspecciones_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Return:
                        this.grdProductos.Focus();
                        break;
                }
            }
            else
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.grdInspecciones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
                }
            }
        }

        /// <summary>
        /// Each time the grid gains focus, any open edit is ended, a new row is started at the
        /// bottom template and the cursor goes to the last row, so typing begins on a fresh entry.
        /// The three detail grids below do the same on Enter.
        /// </summary>
        private void grdPromociones_Enter(object sender, EventArgs e)
        {
            this.grdPromociones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
            this.grdPromociones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
            this.grdPromociones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.LastRowInGrid, false, false);
        }

        private void grdServicios_Enter(object sender, EventArgs e)
        {
            this.grdServicios.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
            this.grdServicios.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
            this.grdServicios.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.LastRowInGrid, false, false);
        }

        private void grdInspecciones_Enter(object sender, EventArgs e)
        {
            this.grdInspecciones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
            this.grdInspecciones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
            this.grdInspecciones.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.LastRowInGrid, false, false);
        }

        private void grdProductos_Enter(object sender, EventArgs e)
        {
            this.grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
            this.grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.AddNewRow, false, false);
            this.grdProductos.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.LastRowInGrid, false, false);
        }

        private void grdProductos_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
           
        }

        /// <summary>
        /// Validation reads the grid's ActiveRow while the save uses e.Row. A product line needs a
        /// code and a quantity and price other than zero. Only add rows are inserted, after a
        /// confirmation that defaults to No; edits to rows that already exist pass validation
        /// without a database write.
        /// </summary>
        private void grdProductos_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow oRow = this.grdProductos.ActiveRow;

            if(oRow.Cells["codigoproducto"].Value == System.DBNull.Value ||
               Convert.ToInt32(oRow.Cells["cantidad"].Value) == 0 ||
               Convert.ToDecimal(oRow.Cells["precio"].Value) == 0)
            {
                MessageBox.Show("No se puede guardar la informacion porque esta incompleta\n" +
                                "Verifique este ingresado el codigo de producto y que la cantidad y el precio sean mayor a cero.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
            }
            else
            {
                if (e.Row.IsAddRow)
                {
                    DialogResult diaResult = MessageBox.Show("Desea agregar este producto a la promocion?", "GALNELIN",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button2);
                    if (diaResult != DialogResult.Yes)
                    {
                        e.Cancel = true;
                        return;
                    }

                    PgSqlTransaction pgTrans = psConnection.BeginTransaction();

                    try
                    {
                        // The line is stored with promotion id, product code, integer quantity and
                        // decimal price; subtotal is not sent because CargarProductos derives it
                        // in SQL.
                        Core.Taller.Promociones.PromocionProducto oPromoProducto = new Core.Taller.Promociones.PromocionProducto(psConnection); 
                        oPromoProducto.AgregarRegistro( Convert.ToInt32(e.Row.Cells["promocionid"].Value), 
                                                        e.Row.Cells["codigoproducto"].Value.ToString(),
                                                        Convert.ToInt32(e.Row.Cells["cantidad"].Value),
                                                        Convert.ToDecimal(e.Row.Cells["precio"].Value));
                        oPromoProducto.SalvarDatos();

                        pgTrans.Commit();
                        MessageBox.Show("Producto Guardado Satisfactoriamente!","GALNELIN",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    }
                    catch (Exception sqlErr)
                    {
                        pgTrans.Rollback();
                        MessageBox.Show("Error,no se pudo agregar el producto a la promocion \n" +
                            sqlErr.Message + "\n" +
                            sqlErr.Source + "\n" +
                            sqlErr.StackTrace);
                        e.Cancel = true;
                    }
                }
            }
        } 
    
        private void grdProductos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
        
        }

        /// <summary>
        /// Deletes the selected product lines by (promocionid, codigoproducto) in one transaction
        /// after a confirmation that defaults to No; any exception rolls back, shows the error
        /// details and keeps the rows in the grid.
        /// </summary>
        private void grdProductos_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
            DialogResult dIaresult = MessageBox.Show("Esta seguro de borrar el/los producto(s) seleccionado(s)", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2); 
            if (dIaresult != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            PgSqlTransaction pgTrans = psConnection.BeginTransaction();
            try
            {
                foreach (UltraGridRow oRow in e.Rows)
                {
                    Core.Taller.Promociones.PromocionProducto oPromoProducto = new Core.Taller.Promociones.PromocionProducto(psConnection);

                    oPromoProducto.EliminarRegistro(Convert.ToInt32(oRow.Cells["promocionid"].Value), oRow.Cells["codigoproducto"].Value.ToString());
                    oPromoProducto.SalvarDatos();
                
                }
                 
                pgTrans.Commit();
                MessageBox.Show("Producto(s) Eliminado(s) Satisfactoriamente!", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception sqlErr)
            {
                pgTrans.Rollback();
                MessageBox.Show("Error,no se pudo eliminar el/los Producto(s) seleccionado(s) \n" +
                    sqlErr.Message + "\n" +
                    sqlErr.Source + "\n" +
                    sqlErr.StackTrace);
                e.Cancel = true;
            }
        }

        #endregion
         
        #region Codigo generado por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Typed DataSet shared by all four grids; each grid binds to one of its tables through
		/// DataMember (promociones, promo_servicios, promo_inspecciones, promo_productos).
		/// </summary>
		private DataSets.dsPromociones dsPromociones;
        /// <summary>
        /// Hidden dropdowns that serve only as cell editors for the servicioid and inspeccionid
        /// columns; CargarCombos supplies their data.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbServicios;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbInspecciones;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPromociones;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdProductos;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdServicios;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdInspecciones;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        /// <summary>
        /// Tooltip component owned by the components container; the constructor and
        /// AfterRowActivate change its texts for the grids.
        /// </summary>
        private ToolTip Tips;
        /// <summary>
        /// Labelled ReCargar; its Click event is wired to cmdNuevo_Click.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton cmdReload;
		
		#endregion 

        /// <summary>
        /// Disposing the components container releases the tooltip; the controls on the form are
        /// released by the base Form.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: promotions grid docked left, services and inspections side by side at
        /// top right, products below them, and buttons in the bottom panel that also holds the
        /// hidden combos. It binds each grid to a dsPromociones table, sets the column captions and
        /// formats, disables editing of product descripcion and subtotal, turns off deletion in the
        /// promotions grid and wires every event handler in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", 1);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-12);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-12);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descripcion", 1);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-12);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-12);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("promociones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechainicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechafin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_productos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_servicios");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_promociones_promo_inspecciones");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_productos", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_servicios", 0);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_promociones_promo_inspecciones", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("promo_servicios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("promo_productos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("promo_inspecciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6_ = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoPromociones));
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.cmbServicios = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbInspecciones = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grdPromociones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPromociones = new Galnelin.WorkShop.DataSets.dsPromociones();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdServicios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grdProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdInspecciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdReload = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Tips = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInspecciones)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPromociones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPromociones)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServicios)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbServicios
            // 
            this.cmbServicios.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.Caption = "Descripcion";
            ultraGridColumn22.Width = 200;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22});
            this.cmbServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.cmbServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.cmbServicios.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            rowScrollRegion1.FirstRow = null;
            rowScrollRegion2.FirstRow = null;
            rowScrollRegion3.FirstRow = null;
            this.cmbServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
            this.cmbServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
            this.cmbServicios.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
            this.cmbServicios.DisplayMember = "";
            this.cmbServicios.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbServicios.Location = new System.Drawing.Point(3, 4);
            this.cmbServicios.Name = "cmbServicios";
            this.cmbServicios.Size = new System.Drawing.Size(25, 21);
            this.cmbServicios.TabIndex = 2;
            this.cmbServicios.ValueMember = "";
            this.cmbServicios.Visible = false;
            // 
            // cmbInspecciones
            // 
            this.cmbInspecciones.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.Caption = "descripcion";
            ultraGridColumn51.Width = 200;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn50,
            ultraGridColumn51});
            this.cmbInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            this.cmbInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
            this.cmbInspecciones.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
            rowScrollRegion4.FirstRow = null;
            rowScrollRegion5.FirstRow = null;
            rowScrollRegion6.FirstRow = null;
            this.cmbInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
            this.cmbInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
            this.cmbInspecciones.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
            this.cmbInspecciones.DisplayMember = "";
            this.cmbInspecciones.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbInspecciones.Location = new System.Drawing.Point(28, 4);
            this.cmbInspecciones.Name = "cmbInspecciones";
            this.cmbInspecciones.Size = new System.Drawing.Size(25, 21);
            this.cmbInspecciones.TabIndex = 3;
            this.cmbInspecciones.ValueMember = "";
            this.cmbInspecciones.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdPromociones);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(323, 429);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Promociones";
            // 
            // grdPromociones
            // 
            this.grdPromociones.DataMember = "promociones";
            this.grdPromociones.DataSource = this.dsPromociones;
            this.grdPromociones.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 45;
            ultraGridColumn10.Header.Caption = "Descripcion";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Width = 54;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Width = 54;
            ultraGridColumn12.Header.Caption = "Fecha Inicio";
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Width = 49;
            ultraGridColumn13.Header.Caption = "Fecha Fin";
            ultraGridColumn13.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn13.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn13.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn13.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn13.Width = 49;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 45;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            ultraGridBand3.SummaryFooterCaption = "Cantidad de Promociones";
            ultraGridBand3.UseRowLayout = true;
            this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            appearance1.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
            this.grdPromociones.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.LightCyan;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.grdPromociones.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.grdPromociones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdPromociones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPromociones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdPromociones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grdPromociones.DisplayLayout.Override.SummaryFooterCaptionAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance4.TextHAlign = Infragistics.Win.HAlign.Right;
            this.grdPromociones.DisplayLayout.Override.SummaryValueAppearance = appearance4;
            this.grdPromociones.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdPromociones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPromociones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdPromociones.Location = new System.Drawing.Point(3, 16);
            this.grdPromociones.Name = "grdPromociones";
            this.grdPromociones.Size = new System.Drawing.Size(317, 410);
            this.grdPromociones.TabIndex = 0;
            this.grdPromociones.Text = "Detalle de Promociones para la Sucursal ";
            this.grdPromociones.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.grdPromociones.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdPromociones_BeforeRowInsert);
            this.grdPromociones.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdPromociones_BeforeRowUpdate);
            this.grdPromociones.Enter += new System.EventHandler(this.grdPromociones_Enter);
            this.grdPromociones.AfterRowActivate += new System.EventHandler(this.grdPromociones_AfterRowActivate);
            this.grdPromociones.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdPromociones_AfterRowUpdate);
            this.grdPromociones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPromociones_KeyDown);
            // 
            // dsPromociones
            // 
            this.dsPromociones.DataSetName = "dsPromociones";
            this.dsPromociones.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdServicios);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(3, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(315, 211);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Servicios";
            // 
            // grdServicios
            // 
            this.grdServicios.DataMember = "promo_servicios";
            this.grdServicios.DataSource = this.dsPromociones;
            this.grdServicios.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 75;
            ultraGridColumn2.EditorControl = this.cmbServicios;
            ultraGridColumn2.Header.Caption = "Servicio";
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(165, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Width = 60;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 94;
            ultraGridColumn4.Header.Caption = "Cantidad";
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(35, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Width = 59;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand7.SummaryFooterCaption = "Cantidad de Servicios";
            ultraGridBand7.UseRowLayout = true;
            this.grdServicios.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grdServicios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdServicios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdServicios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdServicios.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grdServicios.DisplayLayout.Override.SummaryFooterCaptionAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance6.TextHAlign = Infragistics.Win.HAlign.Right;
            this.grdServicios.DisplayLayout.Override.SummaryValueAppearance = appearance6;
            this.grdServicios.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdServicios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdServicios.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdServicios.Location = new System.Drawing.Point(3, 16);
            this.grdServicios.Name = "grdServicios";
            this.grdServicios.Size = new System.Drawing.Size(309, 192);
            this.grdServicios.TabIndex = 2;
            this.grdServicios.Text = "Detalle Servicios";
            this.grdServicios.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdServicios_BeforeRowInsert);
            this.grdServicios.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdServicios_BeforeRowUpdate);
            this.grdServicios.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdServicios_BeforeRowsDeleted);
            this.grdServicios.Enter += new System.EventHandler(this.grdServicios_Enter);
            this.grdServicios.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdServicios_KeyDown);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grdProductos);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(611, 189);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Detalle de Productos que iran en Orden de Trabajo";
            // 
            // grdProductos
            // 
            this.grdProductos.DataMember = "promo_productos";
            this.grdProductos.DataSource = this.dsPromociones;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Codigo Producto";
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(124, 0);
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn8.Header.Caption = "Descripcion";
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(261, 0);
            appearance7.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn18.CellAppearance = appearance7;
            ultraGridColumn18.Format = "#,##0";
            ultraGridColumn18.Header.Caption = "Cantidad";
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(52, 0);
            appearance8.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn19.CellAppearance = appearance8;
            ultraGridColumn19.Format = "#,##0.00";
            ultraGridColumn19.Header.Caption = "Precio";
            ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn20.CellAppearance = appearance9;
            ultraGridColumn20.Format = "#,##0.00";
            ultraGridColumn20.Header.Caption = "Sub-Total";
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridBand8.SummaryFooterCaption = "Totales";
            ultraGridBand8.UseRowLayout = true;
            this.grdProductos.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grdProductos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdProductos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdProductos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdProductos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grdProductos.DisplayLayout.Override.SummaryFooterCaptionAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.grdProductos.DisplayLayout.Override.SummaryValueAppearance = appearance11;
            this.grdProductos.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdProductos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdProductos.Location = new System.Drawing.Point(3, 16);
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.Size = new System.Drawing.Size(605, 170);
            this.grdProductos.TabIndex = 1;
            this.grdProductos.Text = "Detalle de Promociones para la Sucursal ";
            this.grdProductos.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdProductos_BeforeRowInsert);
            this.grdProductos.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdProductos_BeforeCellUpdate);
            this.grdProductos.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdProductos_BeforeRowUpdate);
            this.grdProductos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdProductos_InitializeLayout);
            this.grdProductos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdProductos_BeforeRowsDeleted);
            this.grdProductos.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.grdProductos_CellDataError);
            this.grdProductos.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdProductos_AfterCellUpdate);
            this.grdProductos.Enter += new System.EventHandler(this.grdProductos_Enter);
            this.grdProductos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductos_KeyDown);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox3);
            this.groupBox5.Controls.Add(this.groupBox2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(611, 230);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Detalle de la Hoja de Inspeccion";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.grdInspecciones);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(318, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 211);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Inspecciones";
            // 
            // grdInspecciones
            // 
            this.grdInspecciones.DataMember = "promo_inspecciones";
            this.grdInspecciones.DataSource = this.dsPromociones;
            this.grdInspecciones.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn4_.Hidden = true;
            ultraGridColumn4_.Width = 80;
            ultraGridColumn5_.EditorControl = this.cmbInspecciones;
            ultraGridColumn5_.Header.Caption = "Inspecciones";
            ultraGridColumn5_.Width = 80;
            ultraGridColumn6_.EditorControl = this.cmbInspecciones;
            ultraGridColumn6_.Header.Caption = "Descripcion";
            ultraGridColumn6_.Hidden = true;
            ultraGridColumn6_.Width = 103;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn4_,
            ultraGridColumn5_,
            ultraGridColumn6_});
            ultraGridBand9.SummaryFooterCaption = "Cantidad de Inspecciones";
            ultraGridBand9.UseRowLayout = true;
            this.grdInspecciones.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.grdInspecciones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdInspecciones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.grdInspecciones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdInspecciones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.grdInspecciones.DisplayLayout.Override.SummaryFooterCaptionAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance13.TextHAlign = Infragistics.Win.HAlign.Right;
            this.grdInspecciones.DisplayLayout.Override.SummaryValueAppearance = appearance13;
            this.grdInspecciones.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdInspecciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInspecciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdInspecciones.Location = new System.Drawing.Point(3, 16);
            this.grdInspecciones.Name = "grdInspecciones";
            this.grdInspecciones.Size = new System.Drawing.Size(284, 192);
            this.grdInspecciones.TabIndex = 3;
            this.grdInspecciones.Text = "Detalle de Inspecciones";
            this.grdInspecciones.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.grdInspecciones_BeforeRowInsert);
            this.grdInspecciones.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.grdInspecciones_BeforeRowUpdate);
            this.grdInspecciones.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grdInspecciones_BeforeRowsDeleted);
            this.grdInspecciones.Enter += new System.EventHandler(this.grdInspecciones_Enter);
            this.grdInspecciones.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdInspecciones_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel1.Controls.Add(this.cmbInspecciones);
            this.panel1.Controls.Add(this.cmbServicios);
            this.panel1.Controls.Add(this.cmdReload);
            this.panel1.Controls.Add(this.cmdCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 439);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(944, 29);
            this.panel1.TabIndex = 11;
            // 
            // cmdReload
            // 
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            this.cmdReload.Appearance = appearance14;
            this.cmdReload.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaTaskbar;
            this.cmdReload.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdReload.FlatMode = true;
            this.cmdReload.Location = new System.Drawing.Point(730, 0);
            this.cmdReload.Name = "cmdReload";
            this.cmdReload.Size = new System.Drawing.Size(107, 29);
            this.cmdReload.SupportThemes = false;
            this.cmdReload.TabIndex = 1;
            this.cmdReload.Text = "ReCargar";
            this.cmdReload.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdCancelar
            // 
            appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
            this.cmdCancelar.Appearance = appearance15;
            this.cmdCancelar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaTaskbar;
            this.cmdCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCancelar.FlatMode = true;
            this.cmdCancelar.Location = new System.Drawing.Point(837, 0);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(107, 29);
            this.cmdCancelar.SupportThemes = false;
            this.cmdCancelar.TabIndex = 0;
            this.cmdCancelar.Text = "Salir";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 429);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(944, 10);
            this.panel4.TabIndex = 15;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(323, 429);
            this.panel5.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(323, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(10, 429);
            this.panel2.TabIndex = 17;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(333, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(611, 230);
            this.panel6.TabIndex = 18;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Control;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(333, 230);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(611, 10);
            this.panel7.TabIndex = 19;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(333, 240);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(611, 189);
            this.panel3.TabIndex = 20;
            // 
            // Tips
            // 
            this.Tips.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.Tips.ToolTipTitle = "GALNELIN";
            // 
            // frmMantenimientoPromociones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(944, 468);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Name = "frmMantenimientoPromociones";
            this.Text = "Mantenimiento de Promociones GALNELIN";
            ((System.ComponentModel.ISupportInitialize)(this.cmbServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInspecciones)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPromociones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPromociones)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdServicios)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInspecciones)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
	
}
