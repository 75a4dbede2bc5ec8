/*
 * Runs the engine and suspension steps of the vehicle maintenance form. Switching tabs shows or
 * hides the previous and next buttons and moves focus. Leaving the engine number box checks that
 * displacement, cylinder count and position are filled. It then finds or creates the
 * taller.modelomotor row whose motor string matches those fields for the current model, and stores
 * that row's id in txtModeloMotorID. The suspension insert, the list reloads, deletes and
 * additions all use that id. Every query runs on the form's psConnection.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Devart.Data.PostgreSql;
using Core.Clases;
using Core.Clases.CajaDialogo;

namespace Galnelin.WorkShop
{
    public partial class frmMantenimientoVehiculo : Form
    {
        /// <summary>
        /// Tab index 0 hides Previous, 2 hides Next and 1 shows both. Index 3 changes nothing, so
        /// the buttons keep whatever visibility the last tab set. On tab 1 focus goes to the
        /// displacement box. Once an engine model has been resolved that box is disabled, and focus
        /// goes to Next instead.
        /// </summary>
        private void utab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            switch (e.Tab.Index)
            {
                case 0:
                    cmdAnterior.Visible = false;
                    cmdSiguiente.Visible = true;
                    break;
                case 1:
                    cmdAnterior.Visible = true;
                    cmdSiguiente.Visible = true;
                    if (txtCilindraje.Enabled)
                    {
                        txtCilindraje.Focus();
                    }
                    else
                    {
                        cmdSiguiente.Focus();
                    }
                    break;
                case 2:
                    cmdAnterior.Visible = true;
                    cmdSiguiente.Visible = false;
                    cmbTransmision.Focus();
                    break;
                case 3:
                    break;
            }
        }

        private void txtNumeroMotor_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks displacement, then cylinder count, then position, and stops at the first empty
        /// one with a message. e.Cancel is never set, so focus can still leave. The lookup runs
        /// only when all three are set and no engine model id is stored yet. After that, changes to
        /// the engine string go through cmdModificarMotor_Click instead.
        /// </summary>
        private void txtNumeroMotor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCilindraje.Value != DBNull.Value && txtCilindraje.Value != null)
            {
                if (txtNumeroCilindros.Value != DBNull.Value && txtNumeroCilindros.Value != null)
                {
                    if (cmbPosicion.Value != DBNull.Value && cmbPosicion.Value != null)
                    {
                        if (txtModeloMotorID.Value == null || txtModeloMotorID.Value == DBNull.Value)
                        {
                            ContarModeloMotorExistentes();
                        }
                    }
                    else
                    {
                        MessageBox.Show("!Seleccion la posicion de los cilindros¡");
                        cmbPosicion.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("¡Numero de Cilindros!");
                    txtCilindraje.Focus();
                }
            }
            else
            {
                MessageBox.Show("¡Debe ingresar el cilindraje del motor!");
                txtCilindraje.Focus();
            }
        }
        /// <summary>
        /// Looks up the engine model for the current model id and the composed motor string, and
        /// creates it after confirmation when none exists. In both success paths it stores the id
        /// and disables the four engine fields. If the user declines, no id is stored and focus
        /// returns to displacement, so the next validation asks again.
        /// </summary>
        private void ContarModeloMotorExistentes()
        {

            string strsql = " select modelomotorid\r\n                            from taller.modelomotor\r\n                            where modeloid = :modeloid and\r\n\t                              motor = :motor";
            PgSqlCommand cmdSql = new PgSqlCommand(strsql, psConnection);
            cmdSql.Parameters.Add("modeloid", PgSqlType.Int).Value = txtModeloID.Value;
            // Position and cylinder count are joined with no space between them. For example,
            // "2000", "V" and "6" with engine number "K24" give "2000 V6 K24". Without an engine
            // number the result is "2000 V6".
            string motorstring = txtCilindraje.Text.Trim() + " " + cmbPosicion.Text.Trim() + txtNumeroCilindros.Text.Trim();
            if (txtNumeroMotor.Value != null && txtNumeroMotor.Value != DBNull.Value) motorstring = motorstring + " " + txtNumeroMotor.Value.ToString().Trim();
            // The composed string is shown in the specification box before the query runs,
            // whatever the lookup returns.
            txtMotorEspecifiacion.Value = motorstring; 
            cmdSql.Parameters.Add("motor", PgSqlType.VarChar).Value = motorstring; 
            // A null or DBNull result means no row exists yet for this model and exact string.
            object resul = cmdSql.ExecuteScalar();
            if (Convert.IsDBNull(resul) || resul == null) //creara uno
            {
                strsql = "insert into taller.modelomotor(modeloid, motor) values (:modeloid, :motor)";
                cmdSql = new PgSqlCommand(strsql, psConnection);
                cmdSql.Parameters.Add("modeloid", PgSqlType.Int).Value = txtModeloID.Value;
                cmdSql.Parameters.Add("motor", PgSqlType.VarChar).Value = motorstring;
                if (MessageBox.Show("Esta a punto de crear un nuevo modelo motor para esta especificación." + "¿Desea continuar?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Rolling back removes the inserted row if either the insert or the id
                    // read-back throws.
                    PgSqlTransaction pgSqlTransaction = psConnection.BeginTransaction();
                    try
                    {
                        cmdSql.ExecuteNonQuery();
                        // The same command and its modeloid and motor parameters are reused with
                        // only the text changed. This re-selects the row just inserted.
                        strsql = " select modelomotorid\r\n                            from taller.modelomotor\r\n                            where modeloid = :modeloid and\r\n\t                              motor = :motor";
                        cmdSql.CommandText = strsql;
                        txtModeloMotorID.Value = Convert.ToInt32(cmdSql.ExecuteScalar());
                        pgSqlTransaction.Commit();
                        txtCilindraje.Enabled = false;
                        txtNumeroCilindros.Enabled = false;
                        cmbPosicion.Enabled = false;
                        txtNumeroMotor.Enabled = false;
                        cmdSiguiente.Focus();
                    }
                    catch (Exception ex)
                    {
                        // After a rollback the id stays empty and the fields stay enabled, so
                        // leaving the engine number box again retries the whole lookup.
                        pgSqlTransaction.Rollback();
                        MessageBox.Show("No se pudo guardar el modelo motor." + "\n" + ex.Message);
                    }
                }
                else
                {
                    txtCilindraje.Focus();
                    return;
                }
            }
            else
            {
                // An existing row is reused rather than duplicated. Disabling the fields keeps the
                // string from drifting away from the stored row unless cmdModificarMotor_Click is
                // used.
                txtModeloMotorID.Value = Convert.ToInt32(resul);
                txtCilindraje.Enabled = false;
                txtNumeroCilindros.Enabled = false;
                cmbPosicion.Enabled = false;
                txtNumeroMotor.Enabled = false;
                cmdSiguiente.Focus();

            }

        }

        /// <summary>
        /// Copies the option control's boolean value into the matching low-suspension check box.
        /// </summary>
        private void opcionSuspecionBaja_ValueChanged(object sender, EventArgs e)
        {
            chkSuspencionBaja.Checked = (bool) opcionSuspecionBaja.Value;
        }

        /// <summary>
        /// Copies the option control's boolean value into the matching high-suspension check box.
        /// </summary>
        private void opcionSusupecionAlta_ValueChanged(object sender, EventArgs e)
        {
            chkSuspencionAlta.Checked = (bool)opcionSusupecionAlta.Value;
        }

        private void cmbSeleccionarTipoSuspencion_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter jumps to Next, which also fires this combo's Validating handler as focus leaves.
        /// </summary>
        private void cmbSeleccionarTipoSuspencion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdSiguiente.Focus();
            }
        }

        /// <summary>
        /// Stores the chosen suspension for the current engine model through a stored procedure,
        /// after a confirmation prompt. The combo is then disabled, so a later validation cannot
        /// insert a second time. If the user declines, the combo stays enabled and the prompt
        /// returns on the next validation.
        /// </summary>
        private void cmbSeleccionarTipoSuspencion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmbSeleccionarTipoSuspencion.Value != DBNull.Value && cmbSeleccionarTipoSuspencion.Value != null)
            {
                if (MessageBox.Show("¿Esta a punto crear la " + cmbSeleccionarTipoSuspencion.Text + ", para esta especificación." + "¿Desea continuar?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    PgSqlCommand cmdNew = new PgSqlCommand("select * from taller.sp_insert_vehiculo_suspencion_alta_baja(:modelomotorid, :salta, :sbaja )", psConnection);            
                    cmdNew.Parameters.Add("modelomotorid", PgSqlType.Int).Value = txtModeloMotorID.Value;                    
                    bool salta = false, sbaja = false;

                    if (cmbSeleccionarTipoSuspencion.Value != null && cmbSeleccionarTipoSuspencion.Value != DBNull.Value)
                    {
                        // A value of 1 sets only the low flag and any other value sets only the
                        // high flag, so exactly one of the two is true. For example, value 2 sends
                        // salta=true and sbaja=false.
                        if (Convert.ToInt32(cmbSeleccionarTipoSuspencion.Value) == 1)                        
                            sbaja = true;                            
                        else                                                    
                            salta = true;                            
                    }
                    cmdNew.Parameters.Add("salta", PgSqlType.Boolean).Value = salta;
                    cmdNew.Parameters.Add("sbaja", PgSqlType.Boolean).Value = sbaja;
                    cmdNew.ExecuteNonQuery();
                    cmbSeleccionarTipoSuspencion.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Unlocks the four engine fields for editing. Nothing is written to the database until
        /// cmdModificarMotor_Click runs.
        /// </summary>
        private void cmdHabilitarControles_Click(object sender, EventArgs e)
        { 
            //modificacion
            txtCilindraje.Enabled = true;
            txtNumeroCilindros.Enabled = true;
            cmbPosicion.Enabled = true;
            txtNumeroMotor.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the motor string in the same format as ContarModeloMotorExistentes. It updates
        /// the existing row by its id instead of creating a new one, then locks the fields again.
        /// It needs txtModeloMotorID to hold a valid id and grdPropiedades to have at least one
        /// row.
        /// </summary>
        private void cmdModificarMotor_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea modificar la especificacion del motor de este vehiculo?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string newmotorspecification = txtCilindraje.Text.Trim() + " " + cmbPosicion.Text.Trim() + txtNumeroCilindros.Text.Trim();
                if (txtNumeroMotor.Value != null && txtNumeroMotor.Value != DBNull.Value) newmotorspecification = newmotorspecification + " " + txtNumeroMotor.Value.ToString().Trim();
                PgSqlCommand cmdUpdate = new PgSqlCommand("update taller.modelomotor \r\n                               set motor = :motor\r\n                               where modelomotorid = :mid", psConnection);
                cmdUpdate.Parameters.Add("mid", PgSqlType.Int).Value = txtModeloMotorID.Value;
                cmdUpdate.Parameters.Add("motor", PgSqlType.VarChar).Value = newmotorspecification;
                cmdUpdate.ExecuteNonQuery();
                MessageBox.Show("Modelo Motor Modificado!!");
                cmdHabilitarControles.Enabled = true;
                cmdModificarMotor.Enabled = true;
                txtCilindraje.Enabled = false;
                txtNumeroCilindros.Enabled = false;
                cmbPosicion.Enabled = false;
                txtNumeroMotor.Enabled = false;
                txtMotorEspecifiacion.Value = newmotorspecification;
                // Writes into the first grid row, the same row that
                // txtespecificacionID_ValueChanged updates.
                grdPropiedades.Rows[0].Cells["motor"].Value = txtMotorEspecifiacion.Value;
            }
        }

        private void txtespecificacionID_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the specification id in the first grid row in step with the text box on every
            // change.
            grdPropiedades.Rows[0].Cells["especificacionid"].Value = txtespecificacionID.Value; 
        }

        /// <summary>
        /// Runs before the switch, so SelectedTab is still the tab being left. The suspension list
        /// is therefore reloaded when leaving the Motor tab. Clearing before Fill leaves only the
        /// current engine model's rows in the table.
        /// </summary>
        private void utab_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
           
            if(utab.SelectedTab != null && (utab.SelectedTab.Key == "Motor"))
            {
                PgSqlCommand cmdA = new PgSqlCommand("select * from taller.sp_devuelve_suspenciones_segun_modelo_motor(:mmid)", psConnection);
                cmdA.Parameters.Add("mmid", PgSqlType.Int).Value = txtModeloMotorID.Value;
                dsPropiedadesVehiculo1.suspenciones.Clear();
                PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmdA);
                adapter.Fill(dsPropiedadesVehiculo1.suspenciones);
            }
        
        }

        /// <summary>
        /// Deletes the selected suspension type only when the check procedure returns 0 and the
        /// user confirms. Any other result does nothing and shows no message. Errors from the check
        /// go to the outer catch, and errors from the delete or reload go to the inner one.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            if(cmbTipoSuspencionSeleccion.Value != DBNull.Value && cmbTipoSuspencionSeleccion.Value != null)
            {
                //Actualizaciones
                try
                {
                    //Verificar si puede borrar
                    PgSqlCommand cmdA = new PgSqlCommand("select * from taller.sp_analizar_para_borrado_tipo_suspencion_id ( :tipo_suspencion_id)", psConnection);
                    cmdA.Parameters.Add("tipo_suspencion_id", PgSqlType.Int).Value = cmbTipoSuspencionSeleccion.Value;
                    // A DBNull result makes Convert.ToInt32 throw, which the outer catch reports.
                    int result = Convert.ToInt32(cmdA.ExecuteScalar());
                    //Confirmar la accion
                    if (result == 0 && CajaDialogo.Question("Esta acción borrará el Tipo de Suspención " + cmbTipoSuspencionSeleccion.Text.Trim() + " del Modelo Motor actual.\n¿Desea continuar?") == DialogResult.Yes)
                    {
                        cmdA = new PgSqlCommand("select * from taller.sp_borrar_tipo_suspencion_id (:tipo_suspencion_id)", psConnection);
                        cmdA.Parameters.Add("tipo_suspencion_id", PgSqlType.Int).Value = cmbTipoSuspencionSeleccion.Value;
                        try
                        {
                            cmdA.ExecuteNonQuery();
                            //Capturar el identificador seleccionado
                            int selectedTipoSuspencion = 0;
                            // A failed conversion is swallowed and leaves 0, which later clears
                            // the selection instead of restoring it.
                            try
                            {
                                selectedTipoSuspencion = Convert.ToInt32(cmbTipoSuspencionSeleccion.Value);
                            }
                            catch (Exception)
                            {                                
                            }                                                   
                            //Cargar el DataSource de Tipo de Suspenciones
                            cmdA = new PgSqlCommand("select * from taller.sp_devuelve_suspenciones_segun_modelo_motor(:mmid)", psConnection);
                            cmdA.Parameters.Add("mmid", PgSqlType.Int).Value = txtModeloMotorID.Value;
                            dsPropiedadesVehiculo1.suspenciones.Clear();
                            PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmdA);
                            adapter.Fill(dsPropiedadesVehiculo1.suspenciones);
                            //Volver a seleccionar el mismo elemento seleccionado anteriormente
                            if (selectedTipoSuspencion > 0)
                            {
                                cmbTipoSuspencionSeleccion.Value = selectedTipoSuspencion;
                            }
                            else
                            {
                                cmbTipoSuspencionSeleccion.Value = DBNull.Value;
                            }
                        }
                        catch (Exception ex)
                        {
                            CajaDialogo.Exclamation("Error al borrar " + ex.Message);                            
                        }
                    }
                }
                catch (Exception ex)
                {
                    
                    CajaDialogo.Exclamation(ex.Message);
                }
            }
        }

        /// <summary>
        /// Opens the suspension-type editor for the current engine model as a modal dialog. When it
        /// closes, the suspension list is reloaded whatever the dialog did, and the previous
        /// selection is restored when it converts to a positive id.
        /// </summary>
        private void cmdAgregarTipoSuspencion_Click(object sender, EventArgs e)
        {
            // DBNull is tested first because Convert.ToInt32 throws on it. A null value converts
            // to 0 and fails the greater-than-zero test, so the editor opens only for a stored
            // engine model id.
            if (txtModeloMotorID.Value != DBNull.Value && Convert.ToInt32(txtModeloMotorID.Value) > 0){
                Galnelin.WorkShop.TipoSuspenciones.frmMantenimientoTipoSuspencionesModeloMotor tipoMantenimiento = new TipoSuspenciones.frmMantenimientoTipoSuspencionesModeloMotor(psConnection, Convert.ToInt32(txtModeloMotorID.Value));
                tipoMantenimiento.ShowDialog();
                //Capturando el seleccionado en la lista
                int selectedTipoSuspencion = 0;
                // A selection that cannot be converted is swallowed and leaves 0, so the combo is
                // cleared after the reload.
                try
                {
                    selectedTipoSuspencion = Convert.ToInt32(cmbTipoSuspencionSeleccion.Value);
                }
                catch (Exception)
                {
                }
                //Recargando el source de suspenciones
                PgSqlCommand cmdA = new PgSqlCommand("select * from taller.sp_devuelve_suspenciones_segun_modelo_motor(:mmid)", psConnection);
                cmdA.Parameters.Add("mmid", PgSqlType.Int).Value = txtModeloMotorID.Value;
                dsPropiedadesVehiculo1.suspenciones.Clear();
                PgSqlDataAdapter adapter = new PgSqlDataAdapter(cmdA);
                adapter.Fill(dsPropiedadesVehiculo1.suspenciones);
                //Volver a seleccionar el mismo elemento seleccionado anteriormente                            
                if (selectedTipoSuspencion > 0)
                {
                    cmbTipoSuspencionSeleccion.Value = selectedTipoSuspencion;
                }
                else
                {
                    cmbTipoSuspencionSeleccion.Value = DBNull.Value;
                }
            }

        }
    }
}
