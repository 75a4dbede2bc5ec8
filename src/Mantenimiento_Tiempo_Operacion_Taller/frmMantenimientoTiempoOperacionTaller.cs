/*
 * Loads the labor-time rows that match a product family, category, class and subclass filter from
 * PostgreSQL into a grid, and lets the user change the hour time and the labor (mano de obra) code
 * assigned to each subclass. actual() is the central reload: it refills the tiempos table through
 * a stored function, clears the list of highlighted cells and rebuilds the labor search control,
 * and every bulk action calls it when done. Time edits are written when a grid row is validated,
 * or for all listed rows at once inside one transaction. Labor codes are set for one row through a
 * flyout popup that hosts the search control, or for all rows from a text box. The row's four
 * codes are kept in fields between the click that opens the popup and the control's accept event.
 * All commands share the one connection passed to the constructor.
 */
using System;
using System.Collections;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core;
using Core.Clases;
using Core.Clases.CajaDialogo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using Galnelin.WorkShop.Reportes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;


using System.Drawing;



namespace Galnelin.WorkShop.Mantenimiento_Tiempo_Operacion_Taller
{
    public partial class frmMantenimientoTiempoOperacionTaller : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by every command and adapter in this form; no code here opens or closes it, so it
        /// has to be usable whenever a handler runs.
        /// </summary>
        PgSqlConnection pscConnection;
        /// <summary>
        /// These four two-character codes are set by cmdEditarManoObra_Click and read later by the
        /// popup's accept handler, so that click must come before the accept event.
        /// </summary>
        private string v_familia;
        private string v_categoria;
        private string v_clase;
        private string v_subclase;
        /// <summary>
        /// Holds clsColorea entries for time cells whose update the database reported as
        /// successful. It is cleared on every reload because row handles from an earlier load no
        /// longer point at the same rows.
        /// </summary>
        ArrayList arrayColor1 = new ArrayList();

        #region Rutina para colorear las celdas de tiempo actualizadas
        
        /// <summary>
        /// Pairs a grid row handle with a column field name so that gridView1_RowCellStyle can find
        /// the cells to paint.
        /// </summary>
        private class clsColorea
        {
            public int row;
            public string colum;
            public clsColorea(int r, string c)
            {
                this.colum = c;
                this.row = r;
            }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// The search control gets no connection here; it only receives one through
        /// ConstruirControl inside actual(), so it is built on the first load.
        /// </summary>
        public frmMantenimientoTiempoOperacionTaller(PgSqlConnection psc)
        {
            
            InitializeComponent();
            this.pscConnection = psc;
            // The search control reports closing, choosing a labor code and dragging through these
            // three events, and the handlers drive the flyout popup in response.
            this.ctl_busquedaManoObra1.OnCerrar += new System.EventHandler(Ctl_busquedaManoObra1_OnCerrar);
            this.ctl_busquedaManoObra1.OnAceptarManoObra += new System.EventHandler(Ctl_busquedaManoObra1_OnAceptarManoObra);
            this.ctl_busquedaManoObra1.OnMoverPopup += new EventHandler(this.Ctl_busquedaManoObra1_OnMoverPopup);
        }

        #endregion

        #region Rutinas Generales

            private void actual()
            {
                // The four filter boxes are trimmed and passed as they stand; an empty box is sent
                // as an empty string, and the stored function decides how to treat it.
                PgSqlCommand pscc = new PgSqlCommand("select * from taller.sp_devuelve_tiempo_horas_productos(@p_familia,@p_categoria,@p_clase,@p_subclase) ",this.pscConnection);
                ((System.Data.Common.DbParameter)(pscc.Parameters.Add("@p_familia", PgSqlType.VarChar))).Value = this.txtFamilia.Text.Trim();
                ((System.Data.Common.DbParameter)(pscc.Parameters.Add("@p_categoria", PgSqlType.VarChar))).Value = this.txtCategoria.Text.Trim();
                ((System.Data.Common.DbParameter)(pscc.Parameters.Add("@p_clase", PgSqlType.VarChar))).Value = this.txtClase.Text.Trim();
                ((System.Data.Common.DbParameter)(pscc.Parameters.Add("@p_subclase", PgSqlType.VarChar))).Value = this.txtSubClase.Text.Trim();
                // Clearing first makes Fill replace the old rows instead of merging them into the
                // table.
                this.dsMantenimientoTiempoOperacion.tiempos.Clear();
                PgSqlDataAdapter pga = new PgSqlDataAdapter(pscc);
                pga.Fill(this.dsMantenimientoTiempoOperacion.tiempos);

                // Old highlight entries are dropped because they refer to row handles of the
                // previous result.
                this.arrayColor1.Clear();

                this.ctl_busquedaManoObra1.ConstruirControl(this.pscConnection);
            }

            private void cmdBuscar_Click(object sender, EventArgs e)
            {
                this.actual();
            }

            private void cmdVer_Click(object sender, EventArgs e)
            {
                String codigo;
                dsMantenimientoTiempoOperacion.tiemposRow rs = (dsMantenimientoTiempoOperacion.tiemposRow)this.gridView1.GetFocusedDataRow();
                // Builds the code as fam-catclscl from the first two characters of each field. For
                // example fam "01 X", cat "02 Y", cl "03 Z" and scl "04 W" give "01-020304". Each
                // field needs at least two characters for Substring(0, 2).
                codigo = rs.fam.Substring(0, 2) + "-" + rs.cat.Substring(0, 2) + rs.cl.Substring(0, 2) + rs.scl.Substring(0, 2);
                frmTiempoBusquedaRapida frm = new frmTiempoBusquedaRapida(this.pscConnection, codigo, rs.codigoproducto_servicio);
                frm.ShowDialog();
            }

            private void gridView1_KeyDown(object sender, KeyEventArgs e)
            {
                // Enter moves the focus to the next row. Any exception thrown by the move is
                // ignored, so Enter on the last row does nothing visible.
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        this.gridView1.MoveNext();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
            {
                String txt;
                Double tiempo = 0;
                dsMantenimientoTiempoOperacion.tiemposRow rs = (dsMantenimientoTiempoOperacion.tiemposRow)this.gridView1.GetFocusedDataRow();
                // Columns[5] follows the order in which the designer adds the columns
                // (gridColumn2, colfam, colcat, colscl, colcl, coltiempo), so this is the "tiempo"
                // column. Reordering that AddRange changes which value is read.
                txt = this.gridView1.GetFocusedRowCellDisplayText(this.gridView1.Columns[5].FieldName);

                try
                {
                    // The whole display text is parsed. For example, "10.25" stays 10.25 and
                    // "5.5" stays 5.5. Empty text leaves tiempo at 0,
                    // and that value is still sent.
                    if (txt.Length > 0 && txt.Length >= 4)
                    {
                        txt = txt.Substring(0, txt.Length);
                        tiempo = Convert.ToDouble(txt.Trim());
                    }
                    else if (txt.Length > 0 && txt.Length <= 4)
                    {
                        txt = txt.Substring(0, txt.Length);
                        tiempo = Convert.ToDouble(txt.Trim());
                    }

                }
                catch (Exception exxx)
                {
                    // After a parse failure the grid is reloaded from the database, which throws
                    // away the user's edit and the current highlights.
                    MessageBox.Show("Tiene que Ingresar la hora primero! Ejemp: 10.5, 5.25");
                    this.actual();
                    return;
                }

                // The subclass is identified by the first two characters of each code field of the
                // focused row, not by a key column.
                PgSqlCommand psc = new PgSqlCommand("select * from taller.ft_actualiza_tiempo_hora_para_subclase(@p_tiempo,@p_familia,@p_categoria,@p_clase,@p_subclase) ",this.pscConnection);
                ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_tiempo", PgSqlType.Numeric))).Value = tiempo;
                ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_familia", PgSqlType.VarChar))).Value = rs.fam.Substring(0, 2);
                ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_categoria", PgSqlType.VarChar))).Value = rs.cat.Substring(0, 2);
                ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_clase", PgSqlType.VarChar))).Value = rs.cl.Substring(0, 2);
                ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_subclase", PgSqlType.VarChar))).Value = rs.scl.Substring(0, 2);
                    // Only a true result from the function marks the cell. The call is outside the
                    // try above, so a database error here goes to the grid's validation machinery.
                    if (Convert.ToBoolean(psc.ExecuteScalar()) == true)
                    {
                        // Records the row handle and field so that RowCellStyle paints this time
                        // cell until the next reload.
                        arrayColor1.Add(new clsColorea(this.gridView1.FocusedRowHandle, this.gridView1.Columns[5].FieldName));
                    }
            }

            private void OnTeclaEnterP(object sender, System.Windows.Forms.KeyEventArgs e)
            {
                int id = -1;
                if (e.KeyCode == Keys.Return)
                {
                    // The match is on the exact runtime type name, so only plain TextBox and
                    // Button senders count. Any other sender, such as the form itself, which also
                    // has this handler on KeyDown, sends focus back to txtFamilia.
                    Type t = sender.GetType();
                    string test = t.Name;
                    switch (test)
                    {
                        case "TextBox":
                            TextBox tb = (TextBox)sender;
                            id = tb.TabIndex;
                            break;
                        case "Button":
                            Button bt = (Button)sender;
                            id = bt.TabIndex;
                            break;
                    }

                    if (id == -1)
                    {
                        this.txtFamilia.Focus();
                        return;
                    }
                    else
                    {
                        // Focuses the top-level TextBox or Button whose TabIndex is one more than
                        // the sender's. With the designer values, Enter walks txtFamilia (0),
                        // txtCategoria (1), txtClase (2), txtSubClase (3) and cmdBuscar (4). From
                        // cmdBuscar the target 5 is the grid, which is neither type, so nothing
                        // moves.
                        foreach (Control c in this.Controls)
                        {
                            int suID = id + 1;
                            string c1 = c.GetType().Name;
                            switch (c1)
                            {
                                case "TextBox":
                                    TextBox tb = (TextBox)c;
                                    if (tb.TabIndex == suID)
                                    {
                                        tb.Focus();
                                    }

                                    break;
                                case "Button":
                                    Button bt = (Button)c;
                                    if (bt.TabIndex == suID)
                                    {
                                        bt.Focus();
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            
            /// <summary>
            /// Accepts only digits, backspace (char 8) and Enter ('\r'); every other key is
            /// swallowed. The designer attaches it to the family, category and class boxes but not
            /// to txtSubClase, which takes upper-cased letters.
            /// </summary>
            private void OnNoLetras(object sender, System.Windows.Forms.KeyPressEventArgs e)
            {
                 if((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar == '\r')

                {
                                e.Handled = false;
                                return;
                            }

                    e.Handled = true;
            }

            /// <summary>
            /// Same filter as OnNoLetras plus '.', so values such as 10.25 can be typed.
            /// </summary>
            private void txtSuma_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
            {
                 if((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == (char)8 || e.KeyChar == '\r' || e.KeyChar == '.')
                {
                    e.Handled = false;
                    return;
                }

                e.Handled = true;
            }

            private void cmdActualizaTiempos_Click(object sender, EventArgs e)
            {
                if (this.gridView1.RowCount > 0)
                {
                    // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter at
                    // the prompt does not start the update.
                    if (MessageBox.Show("Esta seguro que desea actualizar todas las subclases que aparecen en pantalla con el tiempo?", "Actualizar subclases tiempo", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        double tiempoSuma;
                        // The invariant culture makes "10.5" parse as 10.5 on any locale; text
                        // that is empty or not a number stops the action before any row is
                        // touched.
                        if (!Double.TryParse(this.txtSuma.Text.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out tiempoSuma))
                        {
                            MessageBox.Show("Tiene que Ingresar la hora primero! Ejemp: 10.5, 5.25");
                            return;
                        }
                        // The loop reads rows through the focused row, so it starts at the first
                        // row and MoveNext advances one row per pass. Rows are therefore visited
                        // in grid order, RowCount times.
                        this.gridView1.MoveFirst();
                        // All subclass updates share this transaction, so one failure rolls back
                        // every row written so far and nothing from this batch stays.
                        PgSqlTransaction tx = this.pscConnection.BeginTransaction();
                        try
                        {
                        for (int i = 0; i <= this.gridView1.RowCount - 1; i++)
                        {
                            dsMantenimientoTiempoOperacion.tiemposRow rs = (dsMantenimientoTiempoOperacion.tiemposRow)this.gridView1.GetFocusedDataRow();
                            PgSqlCommand psc = new PgSqlCommand("select * from taller.ft_actualiza_tiempo_hora_para_subclase(@p_tiempo,@p_familia,@p_categoria,@p_clase,@p_subclase) ", this.pscConnection);
                            psc.Transaction = tx;
                            ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_tiempo", PgSqlType.Numeric))).Value = tiempoSuma;
                            ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_familia", PgSqlType.VarChar))).Value = rs.fam.Substring(0, 2);
                            ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_categoria", PgSqlType.VarChar))).Value = rs.cat.Substring(0, 2);
                            ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_clase", PgSqlType.VarChar))).Value = rs.cl.Substring(0, 2);
                            ((System.Data.Common.DbParameter)(psc.Parameters.Add("@p_subclase", PgSqlType.VarChar))).Value = rs.scl.Substring(0, 2);
                            psc.ExecuteScalar();
                            gridView1.MoveNext();
                        }
                            tx.Commit();
                        }
                        catch (Exception ex)
                        {
                            tx.Rollback();
                            CajaDialogo.Error("Error al intentar actualizar el tiempo en las subclases, Error:", ex);
                        }
                        // Reloads even after a rollback, so the grid always shows what the
                        // database actually holds.
                        this.actual(); 
                    }
                }
            }

            /// <summary>
            /// Paints Aquamarine on each cell whose row handle and field name match an entry in
            /// arrayColor1, which ValidateRow fills.
            /// </summary>
            private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
            {

                if (this.arrayColor1 != null)
                {
                    foreach (clsColorea clsc in this.arrayColor1)
                    {
                        if (clsc.colum == e.Column.FieldName)
                        {
                            if (clsc.row == e.RowHandle)
                            {
                                e.Appearance.BackColor = System.Drawing.Color.Aquamarine;
                            }
                        }
                    }
                }
            }

            private void cmdEditarManoObra_Click(object sender, EventArgs e)
            {
                var rs = gridView1.GetFocusedDataRow() as dsMantenimientoTiempoOperacion.tiemposRow;
                if (rs == null)
                    return;
                this.v_familia = rs.fam.Substring(0, 2);
                this.v_categoria = rs.cat.Substring(0, 2);
                this.v_clase = rs.cl.Substring(0, 2);
                this.v_subclase = rs.scl.Substring(0, 2);
                // The popup hosts the search control; its accept event uses the codes stored just
                // above to decide which subclass gets the chosen labor code.
                this.popupBusqueda.ShowPopup();
            }

            private void cmdActualizaManoObra_Click(object sender, EventArgs e)
            {
                if (this.gridView1.RowCount > 0)
                {
                    if (MessageBox.Show("Esta seguro que desea actualizar todas las subclases que aparecen en pantalla con la mano de obra?", "Actualizar subclases mano de obra", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Walks the rows of the DataTable rather than the grid view, and sends the
                        // same txtManoObra text for each. There is no transaction, so each call
                        // succeeds or reports its own error on its own.
                        foreach (dsMantenimientoTiempoOperacion.tiemposRow rs in this.dsMantenimientoTiempoOperacion.tiempos)
                        {
                            this.Actualizar_mano_obra(this.txtManoObra.Text, rs.fam.Substring(0, 2),rs.cat.Substring(0, 2),rs.cl.Substring(0, 2),rs.scl.Substring(0, 2));
                        }
                        this.actual(); 
                    }
                }
            }

            private void Ctl_busquedaManoObra1_OnCerrar(object sender, EventArgs e)
            {
                popupBusqueda.HidePopup();
                // Puts back the Center anchor, because dragging the popup (OnMoverPopup) switches
                // it to LeftTopCorner.
                popupBusqueda.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
                this.Focus();
                this.BringToFront(); 
            }

            private void cmdQuitarManoObraLista_Click(object sender, EventArgs e)
            {
                if (this.gridView1.RowCount > 0)
                {
                    if (MessageBox.Show("Esta seguro que desea Quitar la mano de obra de todas las subclases que aparecen en pantalla?", "Quitar mano de obra de las subclases", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Each subclass is cleared in its own call; a failed row shows an error
                        // dialog and the loop goes on to the next one.
                        foreach (dsMantenimientoTiempoOperacion.tiemposRow rs in this.dsMantenimientoTiempoOperacion.tiempos)
                        {
                            this.QuitaManoObra(rs.fam.Substring(0, 2), rs.cat.Substring(0, 2), rs.cl.Substring(0, 2), rs.scl.Substring(0, 2));
                        }
                        this.actual(); 
                    }
                }
            }

            private void cmdQuitarMano_Click(object sender, EventArgs e)
            {
                var rs = gridView1.GetFocusedDataRow() as dsMantenimientoTiempoOperacion.tiemposRow;
                if ( this.QuitaManoObra(rs.fam.Substring(0,2),rs.cat.Substring(0,2),rs.cl.Substring(0,2),rs.scl.Substring(0,2)) == true)
                {
                    // The grid row is cleared only when the database function returned true.
                    rs.codigo_servicio = null;
                }
                // Marks the whole table as unchanged, so the local change to codigo_servicio is
                // not left as a pending modification.
                this.dsMantenimientoTiempoOperacion.tiempos.AcceptChanges();
            }

            private bool QuitaManoObra(String p_familia,String p_categoria,String p_clase,String p_subclase)
            {
                PgSqlCommand pscc = new PgSqlCommand(
                    @"select * from taller.ft_proc_actualiza_quita_mano_obra_subclase(:p_familia,
                                                                                            :p_categoria,
                                                                                            :p_clase,
                                                                                            :p_subclase) ", this.pscConnection);
                pscc.Parameters.Add("p_familia", PgSqlType.VarChar).Value = p_familia;
                pscc.Parameters.Add("p_categoria", PgSqlType.VarChar).Value = p_categoria;
                pscc.Parameters.Add("p_clase", PgSqlType.VarChar).Value = p_clase;
                pscc.Parameters.Add("p_subclase", PgSqlType.VarChar).Value = p_subclase;

                try
                {
                    // The function's single result is read as a boolean; true is what the callers
                    // treat as success.
                    return Convert.ToBoolean(pscc.ExecuteScalar()); 
                }
                catch (Exception ex)
                {
                    CajaDialogo.Error("Error al intentar actualizar la mano de obra en la subclase, Error:", ex);
                    // Any error is shown to the user and reported as false, so callers never see
                    // the exception.
                    return false; 
                }
            }

            #endregion

        #region datos acciones Popup
            private void Ctl_busquedaManoObra1_OnAceptarManoObra(object sender, EventArgs e)
            {
                String codigo = null;
                // The sender's string form is taken as the chosen labor code. The four subclass
                // codes come from the fields set by cmdEditarManoObra_Click.
                codigo = this.Actualizar_mano_obra(sender.ToString(),v_familia,v_categoria,v_clase,v_subclase); 
                popupBusqueda.HidePopup();
                popupBusqueda.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Center;
                this.Focus();
                this.BringToFront();               

                // Only the first row whose four two-character prefixes match is updated, then the
                // loop stops. If the database call failed, codigo is null and that null is what
                // gets written.
                foreach (dsMantenimientoTiempoOperacion.tiemposRow rs in this.dsMantenimientoTiempoOperacion.tiempos)
                {
                    if (rs.fam.Substring(0, 2) == v_familia && rs.cat.Substring(0, 2) == v_categoria && rs.cl.Substring(0, 2) == v_clase && rs.scl.Substring(0, 2) == v_subclase)
                    {
                        rs.codigo_servicio = codigo;
                        break;
                    }
                }

                // Refreshes the grid so the new codigo_servicio value appears without a reload
                // from the database.
                this.gridView1.RefreshData();
                
            }

        #endregion

        #region Rutinas Especificas Locales
            /// <summary>
            /// Actualiza el codigo de mano de obra para una subclase
            /// </summary>
            /// <param name="p_codigo_servicio">Codigo de mano de obra</param>
            private String Actualizar_mano_obra(String p_codigo_servicio,String p_familia,String p_categoria,String p_clase,String p_subclase)
            {
                PgSqlCommand pscc = new PgSqlCommand("select * from taller.ft_proc_actualiza_mano_obra_subclase(:p_codigo_servicio,:p_familia,:p_categoria,:p_clase,:p_subclase) ", this.pscConnection);
                pscc.Parameters.Add("p_codigo_servicio", PgSqlType.VarChar).Value = p_codigo_servicio;
                pscc.Parameters.Add("p_familia", PgSqlType.VarChar).Value = p_familia;
                pscc.Parameters.Add("p_categoria", PgSqlType.VarChar).Value = p_categoria;
                pscc.Parameters.Add("p_clase", PgSqlType.VarChar).Value = p_clase;
                pscc.Parameters.Add("p_subclase", PgSqlType.VarChar).Value = p_subclase;

                try
                {
                    // Returns the function's result as text. A null result also ends up in the
                    // catch below, because ToString is called on it.
                    return pscc.ExecuteScalar().ToString();
                }
                catch (Exception ex)
                {
                    CajaDialogo.Error("Error al intentar actualizar la mano de obra en la subclase, Error:", ex);
                    return null;
                }
            }

            private void Ctl_busquedaManoObra1_OnMoverPopup(object sender, EventArgs e)
            {
                // Moves the popup's window to the mouse position and anchors it by its top-left
                // corner so the new position is kept; the close and accept handlers restore the
                // Center anchor.
                ToolFormObjectInfo toolformobjectinfo = popupBusqueda.GetCurrentObjectInfo();
                if (toolformobjectinfo.Form != null)
                {
                    toolformobjectinfo.Form.Location = Control.MousePosition;
                    popupBusqueda.Options.Location = Control.MousePosition;
                    popupBusqueda.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.LeftTopCorner;
                }
            }            
            #endregion
    }
}
