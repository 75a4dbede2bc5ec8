/*
 * Shows and edits the rows of the PostgreSQL table of property types in a grid bound to a typed
 * dataset. A refresh clears the dataset and refills it from the table, sorted by description. When
 * a grid row is committed, a check first rejects a missing description. The row is then written
 * back as an UPDATE when its id is positive, or as an INSERT followed by a reload. The delete cell
 * button asks for confirmation, then deletes saved rows in a transaction and simply removes
 * unsaved rows from the grid.
 */
using System;
using System.Windows.Forms;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;


namespace Galnelin.WorkShop
{
    public partial class frmMantenimientoTiposPropiedades : Form
    {
        public frmMantenimientoTiposPropiedades(PgSqlConnection pConnection )
        {
            InitializeComponent();
            // The connection must be stored before the refresh below, because the load query runs
            // on it.
            psConnection = pConnection;
         
            cmdRefrescar_Click(this, EventArgs.Empty);
        }

        private void grdDetalle_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmdRefrescar_Click(object sender, EventArgs e)
        {
            // Clearing first means the grid shows only what the following query returns, not those
            // rows added on top of earlier ones.
            dsPropiedades1.Clear();

            PgSqlDataAdapter data = new PgSqlDataAdapter("select propiedadid, descripcion from taller.especificacion_propiedades_tipos order by descripcion", psConnection);
            data.Fill(dsPropiedades1.tipopropiedades);
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grdDetalle_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only the "Borrar" button column leads to deletion; clicks on other cell buttons are
            // ignored.
            if (e.Cell.Column.Key == "Borrar")
            {
                if (CajaDialogo.Question("¿Desea borrar esta propiedad?") == DialogResult.Yes)
                    if ((int)e.Cell.Row.Cells["propiedadid"].Value > 0)
                    {
                        // A positive id means the row exists in the table, so the DELETE runs
                        // inside a transaction that is rolled back if it fails.
                        PgSqlTransaction transaction = psConnection.BeginTransaction();

                        try
                        {
                            PgSqlCommand command = new PgSqlCommand("delete from taller.especificacion_propiedades_tipos where propiedadid = :id", psConnection);
                            command.Parameters.Add("id", PgSqlType.Int).Value = e.Cell.Row.Cells["propiedadid"].Value;
                            command.ExecuteNonQuery();

                            transaction.Commit();
                            // The grid row is removed only after the commit, so a failed delete
                            // leaves the row visible. Passing false skips the grid's own
                            // confirmation, since the user has already answered one.
                            e.Cell.Row.Delete(false);
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            CajaDialogo.Error("Error " + ex.Message);
                        }

                    }
                    else
                    {
                        // A row with no positive id was never saved, so it is only removed from
                        // the grid.
                        e.Cell.Row.Delete(false);
                    }
            }
        }

        private void grdDetalle_BeforeRowUpdate(object sender, Infragistics.Win.UltraWinGrid.CancelableRowEventArgs e)
        {
            if (e.Row.Cells["descripcion"].Value == DBNull.Value || e.Row.Cells["descripcion"].Value == null)
            {
                // Cancelling keeps the row from committing, so AfterRowUpdate never sends a null
                // description to the database.
                e.Cancel = true;
                CajaDialogo.Error("NO puede dejar vacio el campo descripcion de la propiedad");
            }
        }

        private void grdDetalle_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            // A positive id marks a row loaded from the table; otherwise the row came from the
            // add-new template at the top.
            if ((int)e.Row.Cells["propiedadid"].Value > 0)
            {
                PgSqlCommand command = new PgSqlCommand(@"UPDATE 
                                      taller.especificacion_propiedades_tipos  
                                    SET 
                                      descripcion = :descripcion
                                     
                                    WHERE 
                                      propiedadid = :propiedadid
                                    ;", psConnection);

                command.Parameters.Add("descripcion", PgSqlType.VarChar).Value = e.Row.Cells["descripcion"].Value;
                command.Parameters.Add("propiedadid", PgSqlType.Int).Value = e.Row.Cells["propiedadid"].Value;

                command.ExecuteNonQuery();
            }
            else
            {
                PgSqlCommand command = new PgSqlCommand(@"INSERT INTO 
                                  taller.especificacion_propiedades_tipos
                                (
                                  descripcion
                                ) 
                                VALUES (
                                  :descripcion
                                );", psConnection);

                command.Parameters.Add("descripcion", PgSqlType.VarChar).Value = e.Row.Cells["descripcion"].Value;

                command.ExecuteNonQuery();

                // Reloading replaces the new row with its stored version. Otherwise its id would
                // stay non-positive, and a later edit would insert it a second time.
                cmdRefrescar_Click(sender, e);
            }
        }

     

        /// <summary>
        /// This handler is attached to the grid and to both buttons, so F5 reloads and F12 closes
        /// wherever the focus is.
        /// </summary>
        private void grdDetalle_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    cmdRefrescar_Click(sender, e);
                    break;
                case Keys.F12:
                    cmdSalir_Click(sender, e);
                    break;
            }
        }

        private void grdDetalle_Enter(object sender, EventArgs e)
        {
            // Entering the grid places the cursor in the description cell of the add-new row and
            // opens it for editing, ready to type a new property.
            grdDetalle.ActiveRow = grdDetalle.Rows.TemplateAddRow;
            grdDetalle.ActiveCell = grdDetalle.Rows.TemplateAddRow.Cells["descripcion"];
            grdDetalle.ActiveCell.Activate();

            grdDetalle.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
        }
    }
}
