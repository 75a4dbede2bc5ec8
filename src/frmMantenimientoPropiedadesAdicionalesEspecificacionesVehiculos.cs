/*
 * Lets the user pick a vehicle specification and edit its list of additional property and value
 * pairs, stored in PostgreSQL. The constructor hands the shared connection to the selection
 * control, loads it and resets the form. When the selection control raises EspecificacionCompleta,
 * the property types and the specification's current values are loaded into dsPropiedades1, which
 * feeds both the grid and its dropdown. Saving deletes every stored row for the specification and
 * then inserts each grid row again, inside one transaction. F5, F9 and F12 pressed on the grid,
 * the buttons or the selection control run Nuevo, Modificar and Salir.
 */
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop {
    public partial class frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos : Form {
        /// <summary>
        /// Shared by every query on the form and passed on to the selection control and the
        /// property type dialog.
        /// </summary>
        PgSqlConnection psConnection;

        public frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos (PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            cEspecificacionSeleccion1.Connection = pConnection;
            cEspecificacionSeleccion1.Load();
            // Starts the form in the reset state, so Modificar stays disabled until a
            // specification is complete.
            cmdNuevo_Click(this, EventArgs.Empty);
        }

        private void cmdSalir_Click ( object sender, EventArgs e )
        {
            Close();
        }

        private void cmdNuevo_Click ( object sender, EventArgs e )
        {
            // Modificar is enabled again only by cEspecificacionSeleccion1_EspecificacionCompleta,
            // so nothing can be saved until a specification has been chosen.
            cmdModificar.Enabled = false;
            // Clears both tables of the dataset, which empties the grid and its dropdown together.
            dsPropiedades1.Clear();
            cEspecificacionSeleccion1.Clear();
            cEspecificacionSeleccion1.Focus();
        }

        private void grdDetalle_KeyDown ( object sender, KeyEventArgs e )
        {
            // Enter moves to the next cell rather than committing the row. SuppressKeyPress keeps
            // the grid from also handling the key.
            if ( e.KeyCode == Keys.Return )
            {
                grdDetalle.PerformAction(UltraGridAction.NextCell);
                e.SuppressKeyPress = true;
            }
            else
                switch ( e.KeyCode )
                {
                    case Keys.F5:
                        cmdNuevo_Click(sender, e);
                        break;

                    case Keys.F9:
                        cmdModificar_Click(sender, e);
                        break;

                    case Keys.F12:
                        cmdSalir_Click(sender, e);
                        break;
                }
        }

        private void grdDetalle_BeforeRowUpdate ( object sender, CancelableRowEventArgs e )
        {
            // A row is rejected when either its property or its value is DBNull or null.
            // Cancelling keeps the row from being committed, so committed grid rows always carry
            // both cells.
            if ( e.Row.Cells["propiedadid"].Value != DBNull.Value && e.Row.Cells["propiedadid"].Value != null ) {
                if ( e.Row.Cells["valor"].Value == DBNull.Value || e.Row.Cells["valor"].Value == null )
                {
                    CajaDialogo.Error("Debe ingresar el valor de la propiedad.");
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                CajaDialogo.Error("Debe ingresar la propiedad.");
                e.Cancel = true;
            }
        }

        private void cEspecificacionSeleccion1_EspecificacionCompleta ()
        {
            // Loading runs before Modificar is enabled, so a save never runs on a grid that has
            // not been loaded for this specification.
            CargarDetallePropiedades(cEspecificacionSeleccion1.EspecificacionId);
            cmdModificar.Enabled = true;
            grdDetalle.Focus();
            
        }

        private void CargarDetallePropiedades(int pEspecificacionID)
        {
            // The type list is refreshed first so the propiedadid column, whose editor is
            // ultraCombo1, can show a description for each loaded row.
            CargarComboDetalleTiposPropiedades();
            // The inner join drops any stored value whose propiedadid has no row in the types
            // table, and it lets the rows be sorted by the type description.
            PgSqlCommand opgsqlcom = new PgSqlCommand(@"SELECT 
                                  eop.propiedadid,
                                  eop.valor
                                FROM 
                                  taller.especificacion_otras_propiedades eop join
                                  taller.especificacion_propiedades_tipos ept on eop.propiedadid = ept.propiedadid
                          where especificacionid = :id
                                 order by ept.descripcion
                                ", psConnection);
            opgsqlcom.Parameters.Add("id", PgSqlType.Int).Value = pEspecificacionID;
            PgSqlDataAdapter odapRED = new PgSqlDataAdapter(opgsqlcom);
            dsPropiedades1.Propiedades.Clear();
            odapRED.Fill(dsPropiedades1.Propiedades);
        }

        private void CargarComboDetalleTiposPropiedades()
        {
            PgSqlDataAdapter odapRED = new PgSqlDataAdapter(@"SELECT 
                                  propiedadid,
                                  descripcion
                                FROM 
                                  taller.especificacion_propiedades_tipos order by descripcion ;", psConnection);
            dsPropiedades1.tipopropiedades.Clear();
            odapRED.Fill(dsPropiedades1.tipopropiedades);
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            // A specification id of 0 or less counts as no selection.
            if (cEspecificacionSeleccion1.EspecificacionId > 0)
            {
                System.Windows.Forms.DialogResult odresul = CajaDialogo.Question("¿Desea Guardar / Modificar las propiedades de este Vehiculo?");
                // The active row's pending edits are discarded before the save, whatever the
                // answer, so only rows already committed to grdDetalle.Rows are written.
                if (grdDetalle.ActiveRow != null)
                    grdDetalle.ActiveRow.CancelUpdate();
                if (odresul == System.Windows.Forms.DialogResult.Yes)
                {
                    PgSqlTransaction opgsqltran = psConnection.BeginTransaction();
                    try
                    {
                        // Saving replaces rather than merges. If a specification has 3 stored rows
                        // and the grid holds 2, all 3 are deleted and 2 are inserted. An empty
                        // grid leaves the specification with no rows.
                        DeleteDetallePropiedadesEspecificacion(cEspecificacionSeleccion1.EspecificacionId);
                        foreach (UltraGridRow row in grdDetalle.Rows)
                        {
                            // A DBNull propiedadid makes the int cast throw, and a DBNull valor
                            // makes the string cast throw. Either lands in the catch block and
                            // rolls back the delete.
                            InsertarDetalle(cEspecificacionSeleccion1.EspecificacionId, (int)row.Cells["propiedadid"].Value, (string)row.Cells["valor"].Value);
                        }
                        opgsqltran.Commit();
                        CajaDialogo.Information("Propiedades salvadas satisfactoriamente");
                    }
                    catch ( Exception ex )
                    {
                        // Rolling back restores the rows removed by the delete, so a failed save
                        // leaves the stored values as they were.
                        opgsqltran.Rollback();
                        CajaDialogo.Error("Error al salvar la información. " + ex.Message);
                    }
                }
            }
            else
            {
                CajaDialogo.Error("Debe seleccionar una especificación de vehiculo");
            }
        }
        /// <summary>
        /// Inserts one property value with bound parameters on the shared connection. Called once
        /// per grid row by cmdModificar_Click after the delete.
        /// </summary>
        private void InsertarDetalle(int pEspecificacionid, int pPropiedadID, string p_ValorPropiedad)
        {
            PgSqlCommand opgsqlcom = new PgSqlCommand(@"INSERT INTO 
                                      taller.especificacion_otras_propiedades
                                    (
                                      especificacionid,
                                      propiedadid,
                                      valor
                                    ) 
                                    VALUES (
                                      :especificacionid,
                                      :propiedadid,
                                      :valor
                                    );", psConnection);
            opgsqlcom.Parameters.Add("especificacionid", PgSqlType.Int).Value = pEspecificacionid;
            opgsqlcom.Parameters.Add("propiedadid", PgSqlType.Int).Value = pPropiedadID;
            opgsqlcom.Parameters.Add("valor", PgSqlType.VarChar).Value = p_ValorPropiedad;
            opgsqlcom.ExecuteNonQuery();
        }

        /// <summary>
        /// Removes every additional property row of the given specification. It runs first in the
        /// save so the inserts that follow rebuild the full set.
        /// </summary>
        private void DeleteDetallePropiedadesEspecificacion(int pEId)
        {
            PgSqlCommand opgsqlcom = new PgSqlCommand("DELETE FROM taller.especificacion_otras_propiedades WHERE especificacionid = :id ;", psConnection);
            opgsqlcom.Parameters.Add("id", PgSqlType.Int).Value = pEId;
            opgsqlcom.ExecuteNonQuery();
        }

        private void cmdAgregarNuevaPropiedad_Click ( object sender, EventArgs e )
        {
            frmMantenimientoTiposPropiedades ofrm = new frmMantenimientoTiposPropiedades(psConnection);
            ofrm.ShowDialog();
            // Reloads the type list after the modal dialog closes, so types created there appear
            // in the dropdown at once.
            CargarComboDetalleTiposPropiedades();
            grdDetalle.Focus();
        }

        private void grdDetalle_Enter ( object sender, EventArgs e )
        {
            // Entering the grid puts the caret on the add row's property cell in edit mode, so
            // typing starts a new row straight away.
            grdDetalle.ActiveRow = grdDetalle.Rows.TemplateAddRow;
            grdDetalle.ActiveCell = grdDetalle.Rows.TemplateAddRow.Cells["propiedadid"];
            grdDetalle.ActiveCell.Activate();
            grdDetalle.PerformAction(UltraGridAction.EnterEditMode);
        }

        private void cEspecificacionSeleccion1_TeclaPresionada ( object sender, KeyEventArgs e )
        {
            // Gives the same F5, F9 and F12 shortcuts when the key is pressed inside the selection
            // control.
            switch ( e.KeyCode )
            {
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;

                case Keys.F9:
                    cmdModificar_Click(sender, e);
                    break;

                case Keys.F12:
                    cmdSalir_Click(sender, e);
                    break;
            }
        }

        private void cEspecificacionSeleccion1_KeyDown ( object sender, KeyEventArgs e )
        {
            switch ( e.KeyCode )
            {
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;

                case Keys.F9:
                    cmdModificar_Click(sender, e);
                    break;

                case Keys.F12:
                    cmdSalir_Click(sender, e);
                    break;
            }
        }

        private void cmdModificar_KeyDown ( object sender, KeyEventArgs e )
        {
            // Designer wires all four buttons to this handler, so the shortcuts also work while a
            // button has focus.
            switch ( e.KeyCode )
            {
                case Keys.F5:
                    cmdNuevo_Click(sender, e);
                    break;

                case Keys.F9:
                    cmdModificar_Click(sender, e);
                    break;

                case Keys.F12:
                    cmdSalir_Click(sender, e);
                    break;
            }
        }

        private void frmMantenimientoPropiedadesAdicionalesEspecificacionesVehiculos_Load(object sender, EventArgs e)
        {
            // Repeats the reset the constructor already did, clearing any data left from
            // construction when the form is shown.
            cmdNuevo_Click(sender, e);
        }

    }
}
