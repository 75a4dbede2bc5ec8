/*
 * Handles editing of the work-order detail grid: keyboard shortcuts, checks before rows are
 * deleted, validation before a row is committed, percentage discounts, and adding the component
 * rows of composite products. Every handler that touches the database first makes sure the shared
 * pscConnection is open, because CantidadEntregada and EstaPermitidoBorrarDetalleOrdenTrabajo run
 * their commands on it directly. Deletion is checked in two places, the Delete key and the grid's
 * BeforeRowsDeleted event, and both test branch permission, the invoiced flag and delivered
 * quantity. For a composite product, CheckForCombo gets the component list from the hCombos cache,
 * which Combo fills, saves the parent row, then adds or re-sizes each component row. The field
 * otDetalle is shared state: AddProducto and IncrementarCantidadFactura replace it with a fresh
 * object while they save a component row, then put the caller's object back.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Galnelin.Core.Taller;
using Infragistics.Win;
using Galnelin.WorkShop.Reportes;
using _caja = Core.Clases.CajaDialogo;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Core.BarcodeReader;
using Galnelin.Bodega;
namespace Galnelin.WorkShop.COrdenTrabajo
{
    /// <summary>
    /// Summary description for cOrdenTrabajo.
    /// </summary>
    public partial class cOrdenTrabajo : System.Windows.Forms.UserControl
    {
        #region "functions"

        /// <summary>
        /// Dispatches Return (with or without Ctrl), F2 and Delete pressed in the detail grid. Any
        /// other key falls into the final else branch, which only acts on Delete. The connection is
        /// opened before any branch, so every key press can open it.
        /// </summary>
        private void grdDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // When the connection string is empty it is filled from ConexionString and the
            // password set before Open. Otherwise the existing settings are reused.
            if (pscConnection.State != ConnectionState.Open)
            {

                if (pscConnection.ConnectionString != "")
                {

                    pscConnection.Open();

                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            #region ctr + Enter
            // Ctrl+Enter finishes the whole active row and moves focus to the save button. Plain
            // Enter only takes the active cell out of edit mode.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (e.Control)
                {
                    if (grdDetalle.ActiveRow != null)
                    {
                        // The DBNull tests run before the Trim and the int cast, so those are only
                        // evaluated on real values. A row with no product code, a blank code, or a
                        // null or zero quantity is discarded instead of committed.
                        if (grdDetalle.ActiveRow.Cells["codigoproducto"].Value == DBNull.Value
                            || grdDetalle.ActiveRow.Cells["cantidad"].Value == DBNull.Value
                            || grdDetalle.ActiveRow.Cells["codigoproducto"].Value.ToString().Trim() == ""
                            || (int)grdDetalle.ActiveRow.Cells["cantidad"].Value == 0)
                        {
                            grdDetalle.ActiveRow.CancelUpdate();
                            // A fresh detail object replaces the one built up for the discarded
                            // row, so its values are not carried into the next row.
                            otDetalle = new OrdenTrabajoDetalle(pscConnection);
                        }
                        else
                        {
                            grdDetalle.ActiveRow.Update();
                        }
                    }
                    // Focus moves to the save button even when there was no active row.
                    cmdGuardar.Focus();
                    return;
                }

                if (grdDetalle.ActiveCell != null)
                {
                    switch (grdDetalle.ActiveCell.Column.Key)
                    {
                        // For the description column the edited text is copied into
                        // otDetalle.Descripcion_Modificada before edit mode ends, so the modified
                        // description travels with the detail object.
                        case "descripcion":
                            otDetalle.Descripcion_Modificada = grdDetalle.ActiveRow.Cells["descripcion"].Value.ToString();
                            break;
                    }
                    // CellChange is switched off only while ExitEditMode commits the cell, so the
                    // grid's cell-change handling is not triggered by this commit. It is switched
                    // back on straight after.
                    grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, false);
                    grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
                    grdDetalle.EventManager.SetEnabled(GridEventIds.CellChange, true);
                    // Suppressing the key press keeps the grid from also acting on this Enter.
                    e.SuppressKeyPress = true;
                    return;
                }
            }
            #endregion

            #region F2
            else if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                if (grdDetalle.ActiveRow != null && grdDetalle.ActiveCell != null)
                {
                    // Both ActiveRow and ActiveCell are checked, so F2 on a row that has no
                    // active cell does nothing.
                    switch (grdDetalle.ActiveCell.Column.Key)
                    {
                        // F2 on the product code opens the product lookup. It is given customer
                        // flags, the credit account, the user, and the vehicle and order ids from
                        // the first row of the ordentrabajo table, so that table must hold at
                        // least one row.
                        case "codigoproducto":
                            frmConsulta.ClienteExclusivo = ClienteExclusivo;
                            frmConsulta.ClienteExperto = ClienteExperto;

                            frmConsulta.CuentaCredito = sCuentaCredito;
                            // The special price list account is set only when the credit account
                            // is non-empty. With an empty account the lookup keeps whatever it
                            // already had for that property.
                            if (!string.IsNullOrEmpty(sCuentaCredito))
                            {
                                frmConsulta.CuentaCredito_ListaPreciosEspecial = sCuentaCredito;
                            }
                            frmConsulta.VehiculoID = dsOrdenTrabajo1.ordentrabajo[0].vehiculoid;
                            frmConsulta.OrdenTrabajoID = dsOrdenTrabajo1.ordentrabajo[0].ordentrabajoid;
                            frmConsulta.ulUserLogin = UserActual;

                            DialogResult resultadoConsulta = frmConsulta.ShowDialog(this);
                            // The active cell is captured after the dialog closes, so the code
                            // below can move the focus and still reach the same row.
                            UltraGridCell savedCell = grdDetalle.ActiveCell;

                            // OK returns only a product code. The cursor then jumps to the
                            // quantity cell of the same row in edit mode so the user can type the
                            // amount.
                            if (resultadoConsulta == DialogResult.OK)
                            {
                                grdDetalle.ActiveCell.Value = frmConsulta.CodigoProducto;
                                grdDetalle.ActiveCell = savedCell.Row.Cells["cantidad"];
                                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                                return;
                            }

                            // Yes returns code, quantity and price together. All three are written
                            // and focus goes back to the original cell. Any other dialog result
                            // changes nothing.
                            if (resultadoConsulta == DialogResult.Yes)
                            {
                                UltraGridRow activeRow = grdDetalle.ActiveRow;
                                activeRow.Cells["codigoproducto"].Value = frmConsulta.CodigoProducto;
                                activeRow.Cells["cantidad"].Value = frmConsulta.Cantidad;
                                activeRow.Cells["precio"].Value = frmConsulta.Precio;
                                grdDetalle.ActiveCell = savedCell;
                                grdDetalle.PerformAction(UltraGridAction.EnterEditMode, false, false);
                                return;
                            }
                            break;

                        case "mecanicoid":
                            // The mechanic dialog is filled from cmbMecanico's data source, which
                            // must be a DataTable. The chosen mechanic is written only on OK, and
                            // the dialog is disposed either way.
                            frmAsignarEncargado Encargado = new frmAsignarEncargado((DataTable)cmbMecanico.DataSource);
                            if (Encargado.ShowDialog(this) == DialogResult.OK)
                            {
                                grdDetalle.ActiveCell.Value = Encargado.Mecanico;
                            }
                            Encargado.Dispose();
                            break;
                    }
                }
            }
            #endregion

            #region Del
            else
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    if (grdDetalle.ActiveRow != null)
                    {
                        // Permission comes from the database for the current branch. When it is
                        // refused, a warning is shown and nothing is deleted.
                        if (EstaPermitidoBorrarDetalleOrdenTrabajo())
                        {

                            // Every row of the grid is scanned, not only the active one. If any
                            // line of the order is invoiced, Delete returns without a message.
                            int iFactura = 0;

                            foreach (UltraGridRow rrow in grdDetalle.Rows)
                            {
                                if (rrow.Cells["es_facturado"].Value != null && rrow.Cells["es_facturado"].Value != System.DBNull.Value && Convert.ToBoolean(rrow.Cells["es_facturado"].Value))
                                {
                                    iFactura++;
                                }

                            }

                            if (iFactura > 0)
                            {
                                return;
                            }

                            //selected a row
                            if (grdDetalle.ActiveRow.Activation == Infragistics.Win.UltraWinGrid.Activation.NoEdit)
                            {
                                bool bPermitido = true;

                                string sMessageText = "";

                                int iCantidadEntregada = 0;

                                iCantidadEntregada = CantidadEntregada(Convert.ToInt32(grdDetalle.ActiveRow.Cells["ordentrabajoid"].Value), Convert.ToInt32(grdDetalle.ActiveRow.Cells["ordentrabajodetalleid"].Value));
                                if (iCantidadEntregada > 0)
                                {
                                    bPermitido = false;
                                    // The message lists code, description and delivered quantity
                                    // separated by tabs, to line up under the header in the
                                    // message box below.
                                    sMessageText += grdDetalle.ActiveRow.Cells["codigoproducto"].Value + "\t" + grdDetalle.ActiveRow.Cells["descripcion"].Value + "\t\t" + iCantidadEntregada;
                                }

                                if (!bPermitido)
                                {
                                    MessageBox.Show("No se pudo completar la operacion ya que los siguientes productos fueron parcial o totalmente entregados!!\nCodigo Producto\tDescripcion\t\tCantidad Entregada\n" + sMessageText, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }

                                if (CajasdeMensajes.Pregunta("¿Esta seguro de borrar este producto promocional?") == DialogResult.Yes)
                                {
                                    BorrarUnaFila(grdDetalle.ActiveRow);
                                }
                            }
                            // multiple selected rows
                            else if (grdDetalle.ActiveCell == null)
                            {
                                int idOrdenTrabajoDetalle = Convert.ToInt32(grdDetalle.ActiveRow.Cells["ordentrabajodetalleid"].Value);
                                bool bPermitido = true;

                                string sMessageText = "";

                                // The first pass only checks and builds the message, so one
                                // delivered line blocks the whole group. Example: parent 50 with
                                // two children whose fila_padre is 50; if one child has 2 units
                                // delivered, nothing is deleted and only that child is listed.
                                for (int r = 0; r < grdDetalle.Rows.Count; r++)
                                {
                                    if (Convert.ToInt32(grdDetalle.Rows[r].Cells["ordentrabajodetalleid"].Value) == idOrdenTrabajoDetalle)
                                    {
                                        int iCantidadEntregada = 0;

                                        iCantidadEntregada = CantidadEntregada(Convert.ToInt32(grdDetalle.Rows[r].Cells["ordentrabajoid"].Value), Convert.ToInt32(grdDetalle.Rows[r].Cells["ordentrabajodetalleid"].Value));
                                        if (iCantidadEntregada > 0)
                                        {
                                            bPermitido = false;
                                            sMessageText += grdDetalle.Rows[r].Cells["codigoproducto"].Value + "\t" + grdDetalle.Rows[r].Cells["descripcion"].Value + "\t\t" + iCantidadEntregada;
                                        }
                                    }
                                    else if (grdDetalle.Rows[r].Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value && grdDetalle.Rows[r].Cells["fila_padre_ordentrabajodetalleid"].Value != null && Convert.ToInt32(grdDetalle.Rows[r].Cells["fila_padre_ordentrabajodetalleid"].Value) == idOrdenTrabajoDetalle)
                                    {
                                        int iCantidadEntregada = 0;

                                        iCantidadEntregada = CantidadEntregada(Convert.ToInt32(grdDetalle.Rows[r].Cells["ordentrabajoid"].Value), Convert.ToInt32(grdDetalle.Rows[r].Cells["ordentrabajodetalleid"].Value));
                                        if (iCantidadEntregada > 0)
                                        {
                                            bPermitido = false;
                                            sMessageText += grdDetalle.Rows[r].Cells["codigoproducto"].Value + "\t" + grdDetalle.Rows[r].Cells["descripcion"].Value + "\t\t" + iCantidadEntregada;
                                        }
                                    }
                                }

                                if (!bPermitido)
                                {
                                    MessageBox.Show("No se pudo completar la operacion ya que los siguientes productos fueron parcial o totalmente entregados!!\nCodigo Producto\tDescripcion\t\tCantidad Entregada\n" + sMessageText, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }

                                // The second pass deletes the parent and its children through
                                // BorrarUnaFila and skips the add-row.
                                for (int r = 0; r < grdDetalle.Rows.Count; r++)
                                {
                                    if (!grdDetalle.Rows[r].IsAddRow)
                                    {
                                        if (Convert.ToInt32(grdDetalle.Rows[r].Cells["ordentrabajodetalleid"].Value) == idOrdenTrabajoDetalle)
                                        {
                                            BorrarUnaFila(grdDetalle.Rows[r]);
                                        }
                                        else if (grdDetalle.Rows[r].Cells["fila_padre_ordentrabajodetalleid"].Value != DBNull.Value && grdDetalle.Rows[r].Cells["fila_padre_ordentrabajodetalleid"].Value != null && Convert.ToInt32(grdDetalle.Rows[r].Cells["fila_padre_ordentrabajodetalleid"].Value) == idOrdenTrabajoDetalle)
                                        {
                                            BorrarUnaFila(grdDetalle.Rows[r]);
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            CajaDialogo.Warning("No esta permitido borrar un detalle de orden de trabajo desde aqui, Por favor hagalo la operacion usando las herramientas del sistema nuevo.");
                            return;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Runs before the grid removes rows. Setting e.Cancel keeps the rows. The checks run in
        /// order: connection, branch permission, invoiced flag, delivered quantity, confirmation,
        /// suggested-work observation, then the database delete.
        /// </summary>
        private void grdDetalle_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {

            if (pscConnection.State != ConnectionState.Open)
            {

                if (pscConnection.ConnectionString != "")
                {

                    pscConnection.Open();

                }
                else
                {
                    pscConnection.ConnectionString = ConexionString;
                    pscConnection.Password = PassWordUserConnestring;
                    pscConnection.Open();
                }
            }

            if (!EstaPermitidoBorrarDetalleOrdenTrabajo())
            {
                e.Cancel = true;
                return;
            }
            // The grid's own delete prompt is turned off. This handler asks its own question, and
            // only when the first row is not the add-row.
            e.DisplayPromptMsg = false;
            bool bPermitido = true;

            int iFactura = 0;

            // Unlike the Delete key, only the rows being deleted are checked here, and the user
            // gets an error message.
            foreach (UltraGridRow rrow in e.Rows)
            {
                if (rrow.Cells["es_facturado"].Value != null && rrow.Cells["es_facturado"].Value != DBNull.Value && Convert.ToBoolean(rrow.Cells["es_facturado"].Value))
                {
                    iFactura++;
                }

            }

            if (iFactura > 0)
            {
                AlertasSistema.Error("¡Los productos que ya fueron facturados no se pueden eliminar!");
                e.Cancel = true;
                return;
            }

            string sMessageText = "";
            foreach (UltraGridRow row in e.Rows)
            {
                int iCantidaEntregada = 0;
                // Rows with no detail id are skipped, since there is no saved line whose delivered
                // quantity could be queried.
                if (row.Cells["ordentrabajodetalleid"].Value == DBNull.Value)
                    continue;
                iCantidaEntregada = CantidadEntregada(Convert.ToInt32(row.Cells["ordentrabajoid"].Value), Convert.ToInt32(row.Cells["ordentrabajodetalleid"].Value));


                if (iCantidaEntregada > 0)
                {
                    bPermitido = false;
                    sMessageText += row.Cells["codigoproducto"].Value + "\t" + row.Cells["descripcion"].Value + "\t\t" + iCantidaEntregada;
                }
            }

            if (!bPermitido)
            {
                MessageBox.Show("No se pudo completar la operacion ya que los siguientes productos fueron parcial o totalmente entregados!!\nCodigo Producto\tDescripcion\t\tCantidad Entregada\n" + sMessageText, "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }

            // The add-row test, the suggested-work check and the confirmation use only the first
            // row in e.Rows. The database delete acts on otDetalle, not on each row.
            if (!e.Rows[0].IsAddRow)
            {
                if (AlertasSistema.Question("Esta apundo de borrar la fila seleccionada en la orden de trabajo.\nEsta seguro que desea continuar?") == DialogResult.Yes)
                {
                    // A line that came from a suggested work needs its observation dialog
                    // completed. Cancelling that dialog cancels the deletion.
                    if (e.Rows[0].Cells["trabajosugeridoid"].Value != DBNull.Value)
                    {
                        frmTrabajoSugeridoObservacion TrabajoSugeridoObservacion = new frmTrabajoSugeridoObservacion(pscConnection, Convert.ToInt32(e.Rows[0].Cells["ordentrabajodetalleid"].Value));
                        if (TrabajoSugeridoObservacion.ShowDialog(this) == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }

                    // BorrarRegistro is called on otDetalle, then SalvarBaseDatos writes it inside
                    // cTran. If that returns false, the transaction is rolled back, the grid
                    // deletion is cancelled and otDetalle.Message is shown. On an exception the
                    // transaction is rolled back and the error shown, but e.Cancel is not set on
                    // that path.
                    PgSqlTransaction cTran = pscConnection.BeginTransaction();
                    try
                    {
                        otDetalle.BorrarRegistro();
                        if (!otDetalle.SalvarBaseDatos(cTran))
                        {
                            cTran.Rollback();
                            e.Cancel = true;
                            AlertasSistema.Error("No se pudo completar la operacion.\n" + otDetalle.Message);
                        }
                        else
                        {
                            cTran.Commit();
                        }
                    }
                    catch (Exception ex)
                    {
                        cTran.Rollback();
                        CajaDialogo.Error("No se pudo salvar, " + ex.Message + " " + otDetalle.Message);
                    }

                }
                else
                {
                    e.Cancel = true;
                }
            }
            // Every path that reaches this line reloads the grid through cmdReload_Click,
            // including a No answer and add-row deletions. The early returns above skip the
            // reload.
            EventArgs ex1 = new EventArgs();
            cmdReload_Click(sender, ex1);
        }

        /// <summary>
        /// Asks the stored function whether detail lines may be deleted for branch sSucursal, and
        /// converts the scalar result with Convert.ToBoolean. The callers open the connection
        /// first.
        /// </summary>
        bool EstaPermitidoBorrarDetalleOrdenTrabajo()
        {

            PgSqlCommand pscCommand = new PgSqlCommand("select * from taller.sp_esta_permitido_borrar_un_detalle_orden_trabajo ( :sucursal ) ", pscConnection);
            pscCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            return Convert.ToBoolean(pscCommand.ExecuteScalar());
        }

        /// <summary>
        /// Returns the delivered quantity of one detail line. The query is keyed by the detail id
        /// alone, and any result above zero makes the callers refuse the deletion.
        /// </summary>
        private int CantidadEntregada(int ordentrabajoid, int ordentrabajodetalleid)
        {
            PgSqlCommand cComando = new PgSqlCommand("SELECT * FROM taller.tools_sp_ordentrabajodetalle_cantidad_entregada(:ordentrabajodetalleid);", pscConnection);

            cComando.Parameters.Add("ordentrabajodetalleid", PgSqlType.Int).Value = ordentrabajodetalleid;
            return Convert.ToInt32(cComando.ExecuteScalar());
        }

        /// <summary>
        /// Blocks committing a row whose product code, quantity or price is DBNull. An empty-string
        /// code passes this test; the Ctrl+Enter path catches blank codes separately.
        /// </summary>
        private void grdDetalle_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {
            // Check that there is something of interest.
            if (e.Row.Cells["codigoproducto"].Value == DBNull.Value)
            {
                e.Cancel = true;
                return;
            }

            if (e.Row.Cells["cantidad"].Value == DBNull.Value || e.Row.Cells["precio"].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        private void grdDetalle_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //si la columna es descuento y el caracter es el porcentaje calcula el porciento y pondrlo en el campo
            if (grdDetalle.ActiveCell != null && grdDetalle.ActiveCell.Column.Key == "descuento" && e.KeyChar == Convert.ToChar("%"))
            {
                // Typing % in the discount cell is not inserted as text. The typed number is taken
                // as a percentage of the row's price instead.
                e.Handled = true;      // Se pone a true para que no se escriba lo que el usuario ha tecleado
                string dato = grdDetalle.ActiveCell.Text;   // Se recoge el dato
                decimal result = 0;             // Para guardar el resultado
                try
                {
                    // Substring(0, Length) takes the whole text. If it is not a number an error is
                    // shown and result stays 0, so the discount becomes 0.
                    result = Convert.ToDecimal(dato.Substring(0, dato.Length));  // Se va guardando en result
                }
                catch (FormatException)                       // Si se ha producido un FormatException
                {
                    AlertasSistema.Error("El dato ingresado antes del porcentaje debe ser un numero.");
                }

                // Example: price 200 and text "15" give 200 * (15 / 100) = 30, which is written as
                // the discount before edit mode ends.
                grdDetalle.ActiveCell.Value = Convert.ToDecimal(grdDetalle.ActiveRow.Cells["precio"].Value) * (result / 100);
                grdDetalle.PerformAction(UltraGridAction.ExitEditMode, false, false);
            }
        }

        /// <summary>
        /// When the grid loses focus, the active row's description is copied into otDetalle, a zero
        /// quantity marks the detail for deletion, and SaveRow runs. Any exception is swallowed, so
        /// with no active row nothing happens.
        /// </summary>
        private void grdDetalle_Leave(object sender, System.EventArgs e)
        {
            try
            {
                otDetalle.Descripcion_Modificada = grdDetalle.ActiveRow.Cells["descripcion"].Value.ToString();

                if (otDetalle.Cantidad == 0)
                {
                    otDetalle.OperacionSql = Galnelin.Core.Tools.OperacionSql.Delete;
                }
                SaveRow();
            }
            catch (System.Exception) { }
        }
        #endregion

        #region Productos compuestos y metodos de afectacion

        /// <summary>
        /// Loads the components of a composite product from t_producto_producto rows of tipo 'C'
        /// whose base code matches. Each entry keeps the trimmed base code, a base quantity of 1,
        /// the trimmed component code and its per-unit quantity.
        /// </summary>
        private ArrayList Combo(string sCodigoProducto)
        {
            ArrayList combo = new ArrayList();
            bool bCont = false;
            PgSqlCommand cComando = new PgSqlCommand("SELECT codigoproducto_r, cantidad FROM t_producto_producto WHERE codigoproducto_b = :codigoproducto AND tipo = 'C';", pscConnection);

            cComando.Parameters.Add("codigoproducto", PgSqlType.Char).Value = sCodigoProducto;
            try
            {
                ServicioAsociado temp;
                using (PgSqlDataReader dr = cComando.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        bCont = true;
                        temp = new ServicioAsociado();
                        temp.CodigoProducto_B = sCodigoProducto.Trim();
                        temp.Cantidad_B = 1;
                        temp.CodigoProducto_R = dr.GetString(0).Trim();
                        temp.Cantidad_R = dr.GetInt32(1);
                        combo.Add(temp);
                    }
                }
                // The list is cached only when at least one row was read, so a product with no
                // components is queried again on every call. CheckForCombo calls this only for
                // codes not yet in hCombos, so the key is new when Add runs.
                if (bCont)
                    hCombos.Add(sCodigoProducto, combo);
            }
            catch (PgSqlException ex)
            {
                // A database error is reported and the list read so far is returned uncached,
                // possibly empty.
                AlertasSistema.Error(ex.Message);
            }
            return combo;
        }

        /// <summary>
        /// Expects the product code cell to hold a string. With an empty component list the method
        /// does nothing and the parent row is not marked as composite.
        /// </summary>
        private void CheckForCombo(UltraGridCell uCell)
        {
            ArrayList combo;
            bool bCont = false;
            if (hCombos.Contains((string)uCell.Value))
            {
                combo = hCombos[(string)uCell.Value] as ArrayList;
            }
            else
            {
                combo = Combo((string)uCell.Value);
            }

            foreach (cOrdenTrabajo.ServicioAsociado temp in combo)
            {
                // Only on the first component is the parent row prepared. It gets quantity 0
                // treated as 1, tipo "C", Insert for the add-row or Update otherwise, then it is
                // saved and committed before any component row is touched.
                if (!bCont)
                {
                    if ((int)uCell.Row.Cells["cantidad"].Value == 0)
                        otDetalle.Cantidad = 1;
                    else
                        otDetalle.Cantidad = (int)uCell.Row.Cells["cantidad"].Value;

                    uCell.Row.Cells["tipo"].Value = "C";
                    if (uCell.Row.IsAddRow)
                        otDetalle.OperacionSql = Galnelin.Core.Tools.OperacionSql.Insert;
                    else
                        otDetalle.OperacionSql = Galnelin.Core.Tools.OperacionSql.Update;
                    SaveRow();
                    uCell.Row.Update();
                }
                bCont = true;

                // A component is added as a new row only if it is neither in the order's detail
                // table with tipo C nor in the grid with tipo C or N. A new row gets the
                // component's per-unit quantity as is; an existing row is re-sized from all of its
                // parents.
                if (!IsInFactura(temp.CodigoProducto_R, "C") && !is_in_gridDetalle(temp.CodigoProducto_R))
                    AddProducto(temp.CodigoProducto_R, temp.Cantidad_R, "C");
                else
                    IncrementarCantidadFactura(temp.CodigoProducto_B, temp.Cantidad_B, temp.CodigoProducto_R, temp.Cantidad_R, "C");
            }
        }

        /// <summary>
        /// Returns true as soon as a grid row has the same trimmed code with tipo C or N. Rows of
        /// other types with that code do not count.
        /// </summary>
        public bool is_in_gridDetalle(string pcodigo)
        {
            bool break_loop = false;
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                if (row.Cells["codigoproducto"].Value.ToString().Trim() == pcodigo.Trim())
                {
                    if (row.Cells["tipo"].Value.ToString() == "C" || row.Cells["tipo"].Value.ToString() == "N")
                    {
                        break_loop = true;
                        break;
                    }

                }
            }
            return break_loop;
        }

        /// <summary>
        /// Makes the mechanic column editable and turns off adding and deleting rows. No other
        /// column's activation is changed here.
        /// </summary>
        public void gridDesahabilitar()
        {
            grdDetalle.DisplayLayout.Bands[0].Columns["mecanicoid"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            grdDetalle.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            grdDetalle.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
        }

        /// Metodo que incrementa la cantidad de los productos embebidos.
        /// <summary>
        private void IncrementarCantidadFactura(string sCodigoProducto_B, int iCantidad_B, string sCodigoProducto, int iCantidad, string sTipo)
        {
            // The last row with the component's code and tipo is the one updated. Quantities of
            // every row whose code is the base code, or that is a cached combo containing this
            // component, are summed as the parent total.
            UltraGridRow urRowR = null;
            int iCantidadProductoPadre = 0;
            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                if (((string)row.Cells["codigoproducto"].Value).Trim().Equals(sCodigoProducto.Trim()) && row.Cells["tipo"].Value.Equals(sTipo))
                {
                    urRowR = row;
                }

                // Obtengo la sumatoria de la cantidad del producto padre actual.
                if (((string)row.Cells["codigoproducto"].Value).Trim().Equals(sCodigoProducto_B) || ReverseAsociation(((string)row.Cells["codigoproducto"].Value).Trim(), sCodigoProducto, sTipo))
                {
                    iCantidadProductoPadre += (int)row.Cells["cantidad"].Value;
                }
            }

            // Se realiza la operacion.
            if (urRowR != null)
            {
                // A fresh detail object is used while the component row is saved, and the caller's
                // object is restored afterwards. When no component row is found, otDetalle is
                // never swapped.
                OrdenTrabajoDetalle temp = otDetalle;
                otDetalle = new OrdenTrabajoDetalle(pscConnection);

                urRowR.Activate();
                if (iCantidad == 0)
                    iCantidad = 1;

                otDetalle.Tipo = sTipo;

                // Example with base quantity 1 and per-unit quantity 2: parents of 2 and 3 sum to
                // 5, giving ceil(5 / 1) * 2 = 10. A parent total below the base quantity leaves
                // the per-unit quantity.
                if (iCantidadProductoPadre < iCantidad_B)
                {
                    urRowR.Cells["cantidad"].Value = iCantidad;
                }
                else
                {
                    urRowR.Cells["cantidad"].Value = Convert.ToInt32(Math.Ceiling(Convert.ToDouble(iCantidadProductoPadre) / Convert.ToDouble(iCantidad_B))) * iCantidad;
                }
                SaveRow();

                otDetalle = new OrdenTrabajoDetalle(pscConnection);
                otDetalle = temp;
            }
        }

        /// <summary>
        /// Only codes already cached in hCombos can match, and the component codes are compared
        /// exactly, without trimming. Uncached codes always return false.
        /// </summary>
        private bool ReverseAsociation(string sCodigoProducto_B, string sCodigoProducto_R, string sTipo)
        {
            if (hCombos.ContainsKey(sCodigoProducto_B))
            {
                foreach (ServicioAsociado item in hCombos[sCodigoProducto_B] as ArrayList)
                {
                    if (sCodigoProducto_R == item.CodigoProducto_R)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// Metodo que decrementa la cantidad de los productos embebidos.
        /// <summary>
        private void DecrementarCantidadFactura(string sCodigoProducto_B,
            int iCantidad_B, string sCodigoProducto, int iCantidad, int iCantidad_P, string sTipo)
        {
            // Same search as the increase, but codes are compared without trimming and iCantidad_P
            // is taken off the parent total. Example: total 5, iCantidad_P 2, base quantity 1,
            // per-unit 2 gives ceil(3 / 1) * 2 = 6.
            UltraGridRow urRowR = null;
            int iCantidadProductoPadre = 0;

            foreach (UltraGridRow row in grdDetalle.Rows)
            {
                // Obtengo la fila del producto Asociado si existe.
                if (((string)row.Cells["codigoproducto"].Value).Equals(sCodigoProducto) && row.Cells["tipo"].Value.Equals(sTipo))
                {
                    urRowR = row;
                }

                // Obtengo la sumatoria de la cantidad del producto padre actual.
                if (((string)row.Cells["codigoproducto"].Value).Equals(sCodigoProducto_B) || ReverseAsociation((string)row.Cells["codigoproducto"].Value, sCodigoProducto, sTipo))
                {
                    iCantidadProductoPadre += (int)row.Cells["cantidad"].Value;
                }

            }

            // Se desactiva el metodo de al cambair celda
            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowUpdate, false);
            // Se realiza la operacion.
            if (urRowR != null)
            {
                // Para que se quede el valor en 0 y luego se pueda borrar
                if (iCantidadProductoPadre == 0)
                {
                    urRowR.Cells["cantidad"].Value = 0;
                }
                else if (iCantidadProductoPadre < iCantidad_B)
                {
                    urRowR.Cells["cantidad"].Value = iCantidad;
                }
                else
                {
                    urRowR.Cells["cantidad"].Value =
                       Convert.ToInt32(Math.Ceiling(Convert.ToDouble(iCantidadProductoPadre - iCantidad_P) / Convert.ToDouble(iCantidad_B))) * iCantidad;
                }
            }

            // A component whose quantity ends at zero or below is deleted without the grid prompt.
            // That happens when the parent total is 0 or when removing iCantidad_P leaves nothing.
            if (urRowR != null && (int)urRowR.Cells["cantidad"].Value <= 0)
            {
                urRowR.Delete(false);

            }

            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowUpdate, true);
        }


        /// Determina si el producto esta o no facturado.
        /// <summary>
        private bool IsInFactura(string sCodigoProducto, string sTipo)
        {
            // Looks in the order's detail DataTable rather than the grid, using a Select filter
            // built from the code and type. Any matching row makes it true.
            if (dsOrdenTrabajo1.ordentrabajodetalle.Select("codigoproducto = '" + sCodigoProducto + "' AND tipo = '" + sTipo + "'").Length != 0)
            {
                return true;
            }

            return false;
        }

        /// Metodo que Anade un producto a la factura.
        /// <summary>
        private void AddProducto(string sCodigo, int iCantidad, string sTipo)
        {
            // The caller's detail object is saved and restored on both exit paths, including when
            // the product cannot be loaded.
            OrdenTrabajoDetalle temp = otDetalle;
            otDetalle = new OrdenTrabajoDetalle(pscConnection);

            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowUpdate, true);
            // AfterRowUpdate is on when the add-row is created. It is switched off while the cells
            // are filled and the total is calculated, and back on before the row is committed.
            // CellDataError is switched off from the cell writes onward.
            UltraGridRow urNewRow = grdDetalle.DisplayLayout.Bands[0].AddNew();

            try
            {
                // If the product cannot be loaded, the new row is dropped and nothing is added. In
                // that case otDetalle is put back before returning.
                otDetalle.Producto = pCache.Get(sCodigo, true);
            }
            catch (GalnelinException)
            {
                urNewRow.CancelUpdate();
                otDetalle = temp;
                return;
            }

            urNewRow.Cells["codigoproducto"].Value = sCodigo;
            // A zero quantity becomes 1, matching the rule used for the parent row in
            // CheckForCombo.
            if (iCantidad == 0)
                iCantidad = 1;

            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowUpdate, false);
            grdDetalle.EventManager.SetEnabled(GridEventIds.CellDataError, false);

            urNewRow.Cells["cantidad"].Value = iCantidad;
            urNewRow.Cells["tipo"].Value = sTipo;

            otDetalle.Tipo = sTipo;
            CalcularTotal(urNewRow);

            grdDetalle.EventManager.SetEnabled(GridEventIds.AfterRowUpdate, true);
            grdDetalle.EventManager.SetEnabled(GridEventIds.CellDataError, false);

            // Committing the new row runs the BeforeRowUpdate checks. SaveRow then writes it with
            // this row's detail object before the caller's object is put back.
            urNewRow.Update();

            SaveRow();
            otDetalle = temp;
        }
        #endregion
    }
}
