/*
 * Event handlers for a Windows Forms dialog that edits a vehicle specification, checking each part
 * against PostgreSQL functions in the taller schema as fields are validated. Brand and version are
 * checked in cmbMarca_Validated, the engine in cmbMotor_Validated, transmission and traction in
 * cmbTraccion_Validated, and the full set in cmbTipoSuspec_Validated or ultraButton1_Click. Every
 * query reuses one pscCommand, pscdataAdapter and ds, rebuilt after a limpiarDatos call. Results
 * pass between handlers through shared fields: the engine check writes motor1 and modelomotorid,
 * which the later checks and the confirmation dialog read. A missing brand or engine can be
 * created after a Yes answer, and an accepted specification ends the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Galnelin.WorkShop.Especificaciones_genericas;



namespace Galnelin.WorkShop.Especificaciones_genricas
{
    public partial class frmEspecificacionesGenericasActualizar : Form
    {
        #region Validaciones

        /// <summary>
        /// Requires brand, version, model, year, style, displacement, cylinder count and position
        /// to be non-blank; the engine number is optional. It builds the engine text motor1 and
        /// asks the database about it for modeloid. Depending on the answer, it adopts the returned
        /// modelomotorid, lets the user pick an existing engine, or offers to create the engine.
        /// </summary>
        private void cmbMotor_Validated(object sender, EventArgs e)
        {
            if(cmbMarca.Text.Trim() !="" && cmbVersion.Text.Trim() != "" && cmbModelo.Text.Trim() != "" && cmbAnio.Text.Trim() != "" && cmbEstilo.Text.Trim() != "" && txtCilindraje.Text.Trim() != "" && txtNCilindraje.Text.Trim() !="" && cmbPosicion.Text.Trim() != "")
            { 
                #region validaciones
                sql = "select * from taller.sp_devulve_existe_motor_modelomotor(@p_modeloid,@p_motor)";
                // limpiarDatos runs before each new CommandText and parameter set, so every query
                // in this file follows the same reset-then-build order.
                limpiarDatos();
                pscCommand.CommandText = sql;
                pscCommand.Parameters.AddWithValue("@p_modeloid", modeloid);
                // motor1 is the displacement, a space, then position and cylinder count, plus a
                // space and the engine number when given: 2.0, L, 4, TSI give "2.0 L4 TSI", and
                // without the number "2.0 L4". The outer check guarantees the second branch
                // matches whenever this one does not, so @p_motor is always added.
                if (txtCilindraje.Text.Trim() != "" && txtNCilindraje.Text.Trim() != "" && cmbPosicion.Text.Trim() != "" && txtNMotor.Text.Trim() != "")
                {
                    motor1 = txtCilindraje.Text.Trim() + " " + cmbPosicion.Text.Trim() + txtNCilindraje.Text.Trim() + " " + txtNMotor.Text.Trim();

                    pscCommand.Parameters.AddWithValue("@p_motor", motor1);
                }
                else if (txtCilindraje.Text.Trim() != "" && txtNCilindraje.Text.Trim() != "" && cmbPosicion.Text.Trim() != "")
                {
                    motor1 = txtCilindraje.Text.Trim() + " " + cmbPosicion.Text.Trim() + txtNCilindraje.Text.Trim();

                    pscCommand.Parameters.AddWithValue("@p_motor", motor1);
                }
                DialogResult existemensaje;
                // A result of 1 with a non-blank motor1 leads to the lookup-or-create path below.
                // Any other value is taken directly as the model-engine id in the branch near the
                // end.
                int existemotormodelomarca = Convert.ToInt32(pscCommand.ExecuteScalar());
                if (existemotormodelomarca == 1 && motor1.Trim()!="")
                {
                    existemensaje = DialogResult.No;
                    // Fills ds with a list for the model. A non-empty result offers the existing
                    // engines in frmConsultarModelos, and an empty one asks whether to create
                    // motor1 for this vehicle.
                    sql = "select * from taller.sp_devuelve_motor_por_modeloid_para_especificacion(@p_motor)";
                    limpiarDatos();
                    pscCommand.CommandText = sql;
                    pscCommand.Parameters.AddWithValue("@p_motor", modeloid);
                    pscdataAdapter.SelectCommand = pscCommand;
                    pscdataAdapter.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        frmConsultarModelos mm = new frmConsultarModelos(pscConnection, modeloid,motor1);
                        {
                            // Yes from the picker means create motor1 as typed, and Cancel keeps
                            // the typed fields. Any other result adopts the selected engine
                            // mm.motores1.
                            if (mm.ShowDialog() == DialogResult.Yes)
                            {
                                existemensaje = DialogResult.Yes;
                                txtNMotor.Focus();
                            }
                            else if (mm.DialogResult == DialogResult.Cancel)
                            {
                                txtNMotor.Focus();
                            }
                            else
                            {
                                txtMotor.Text = mm.motores1;
                                txtCilindraje.Clear();
                                txtNCilindraje.Clear();
                                cmbPosicion.Clear();
                                txtNMotor.Clear();

                                // Splits the selected engine back into the fields by fixed
                                // positions, the reverse of how motor1 is built. For "2.0 L4 TSI"
                                // (length 10): displacement is chars 0-2 "2.0", position is char 4
                                // "L", count is char 5 "4", and ss = 10 - 7 = 3 reads "TSI" from
                                // index 7. For "2.0 L4", ss is -1 and the number stays empty. The
                                // layout needs a three-character displacement and at least six
                                // characters in all.
                                int ss = mm.motores1.Length - 7;

                                txtCilindraje.Text = mm.motores1.Substring(0, 3);
                                txtNCilindraje.Text = mm.motores1.Substring(5, 1);
                                cmbPosicion.Text = mm.motores1.Substring(4, 1);
                                if (ss > 0)
                                {
                                    txtNMotor.Text = mm.motores1.Substring(7, ss);
                                }
                                motor1 = mm.motores1;

                                txtNMotor.Focus();
                            }
                        }

                    }
                    else
                    {
                        existemensaje = MessageBox.Show("En el vehiculo " + cmbMarca.Text + " " + modelo1 + ", año: " + cmbAnio.Text + ",  y estilo " + cmbEstilo.Text + ", no existe el motor " + motor1 + Environment.NewLine + "Desea crear el nuevo motor para este modelo? " + Environment.NewLine + " Marca: " + cmbMarca.Text + Environment.NewLine + " Modelo: " + cmbModelo.Text + Environment.NewLine + " Estilo:" + cmbEstilo.Text + Environment.NewLine + " Motor:" + motor1 + Environment.NewLine, "Crear modelo motor", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    }
                    // These two calls run whatever the user chose above, before the Yes/No outcome
                    // is acted on.
                    cmbHabilitar(true, true, false);
                    cmbLimpiar(false, false, false, false, false, false, true, true, true, true, true, true, true, true, true);
                    if (existemensaje == DialogResult.Yes)
                    {
                        try
                        {
                            // Creates the model-engine link and stores the scalar result in
                            // modelomotorid, which cmbTraccion_Validated and the confirmation
                            // dialog use. A null result or failed conversion lands in the catch,
                            // which only shows the error.
                            sql = "select * from taller.ft_inserta_motor_modelomotor(@p_modeloid,@p_motor)";
                            limpiarDatos();
                            pscCommand.CommandText = sql;
                            pscCommand.Parameters.AddWithValue("@p_modeloid", modeloid);
                            pscCommand.Parameters.AddWithValue("@p_motor", motor1);
                            resul = pscCommand.ExecuteScalar().ToString();
                            modelomotorid = Convert.ToInt32(resul);
                            MessageBox.Show("Creo el motor " + motor1 + " con la marca " + cmbMarca.Text + " de manera exitosa");
                            cmbHabilitar(true, true, true);
                            txtMotor.Text = motor1;
                            txtNMotor.Focus();
                        }
                        catch (Exception dirr)
                        {
                            MessageBox.Show("Ocurrio un error :" + dirr);
                        }
                    }
                    else
                    {
                        // Any answer but Yes leaves modelomotorid as it was and returns focus to
                        // the engine number.
                        txtNMotor.Focus();
                        return;
                    }
                }
                else if (existemotormodelomarca != 1)
                {
                    // Here the check's non-1 result is itself the id of the existing model-engine
                    // link.
                    modelomotorid = existemotormodelomarca;
                    cmbHabilitar(true, true, true);
                }
                else
                    cmbHabilitar(true, true, false);
                #endregion
            }
            else
            {
                MessageBox.Show("No puede dejar campos vacios!");
            }
        }
         
        /// <summary>
        /// Counts specifications matching the model, engine link, transmission and traction. With
        /// at least one match, the user can pick one in frmEspecificaciones_Existente, and an OK
        /// result copies its eight component values into the combos. Any other result clears those
        /// combos and re-enables input. With zero matches nothing changes, and the user fills the
        /// fields by hand.
        /// </summary>
        private void cmbTraccion_Validated(object sender, EventArgs e)
        {
            sql = "select * from taller.sp_devuelve_solo_existe_espcificacion_traccion(@p_modeloid,@p_motorid,@p_transmision,@p_traccion)";
            limpiarDatos();
            pscCommand.CommandText = sql;
            pscCommand.Parameters.AddWithValue("@p_modeloid", modeloid);
            pscCommand.Parameters.AddWithValue("@p_motorid", modelomotorid);
            pscCommand.Parameters.AddWithValue("@p_transmision", cmbTransmision.Text.Trim());
            pscCommand.Parameters.AddWithValue("@p_traccion", cmbTraccion.Text.Trim());
            int existeTraccion = Convert.ToInt32(pscCommand.ExecuteScalar());
            if (existeTraccion >= 1)
            {
                frmEspecificaciones_Existente ee = new frmEspecificaciones_Existente(pscConnection, modeloid, modelomotorid, cmbTraccion.Text.Trim(), cmbTransmision.Text.Trim(), idespecificacion);
                {
                    if (ee.ShowDialog() == DialogResult.OK)
                    {
                        cmbFrenos.Text = ee.frenos;
                        cmbEnergia.Text = ee.energia;
                        cmbSuspensionD.Text = ee.susp_d;
                        cmbSuspensionT.Text = ee.susp_t;
                        cmbDireccion.Text = ee.direccion;
                        cmbInyeccion.Text = ee.inyeccion;
                        cmbTrenManejo.Text = ee.tren;
                        cmbTipoSuspec.Text = ee.tipo_susp;

                        cmbTipoSuspec.Focus();
                    }
                    else
                    {
                        cmbLimpiar(false, false, false, false, false, false, false, false, true, true, true, true, true, true, true);
                        cmbHabilitar(true, true, true);
                    }
                }
            }
        }       

        #endregion

        #region PasarPuntero
        /// <summary>
        /// Accepts digits, backspace (8) and Enter (13); setting Handled to true drops any other
        /// typed key.
        /// </summary>
        private void cmbAnio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8) || e.KeyChar == (char)13 )
            {
                e.Handled = false; // Validación exitosa
            }
            else
            {
                e.Handled = true; // Validación fallida
            }
        }

        private void txtCilindraje_KeyPress(object sender, KeyPressEventArgs e)
        {
           // Same digit filter plus '.' (46), so a decimal displacement such as 2.0 can be typed.
           if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8) || e.KeyChar == (char)13 || e.KeyChar == (char)46)
                {
                    e.Handled = false; // Validación exitosa
                }
                else
                {
                    e.Handled = true; // Validación fallida
                } 
        }

        private void txtNCilindraje_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace and Enter only, so a typed cylinder count is a whole number.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == 8) || e.KeyChar == (char)13)
            {
                e.Handled = false; // Validación exitosa
            }
            else
            {
                e.Handled = true; // Validación fallida
            }
        }

        private void cmbPosicion_Validated(object sender, EventArgs e)
        {
        }

        private void txtNMotor_Validated(object sender, EventArgs e)
        {

        }

        #endregion

        private void cmbTransmision_Validated(object sender, EventArgs e)
        {
            // Re-runs the traction check when the transmission changes, since that query uses both
            // values; it waits until both are non-empty.
            if (cmbTransmision.Text!="" && cmbTraccion.Text!="")
            {
                cmbTraccion_Validated(sender, e);    
            }            
        }

        private void cmbMarca_Validated(object sender, EventArgs e)
        {
            #region MARCA

            // Checks brand and version only: the model, year and style slots get blank or 0, so
            // the functions test just that pair. A result of 2 means something is missing, and any
            // other value enables the next step.
            if (cmbMarca.Text.Trim() != "" && cmbVersion.Text.Trim()!="")
            {
                sql = "select * from taller.sp_devuelve_existe_marca_modelo(@p_marca,@p_version,@p_modelo,@p_anio,@p_estilo)";
                limpiarDatos();
                pscCommand.CommandText = sql;
                pscCommand.Parameters.AddWithValue("@p_marca", cmbMarca.Text.Trim());
                pscCommand.Parameters.AddWithValue("@p_version", cmbVersion.Text.Trim());
                pscCommand.Parameters.AddWithValue("@p_modelo", "");
                pscCommand.Parameters.AddWithValue("@p_anio", 0);
                pscCommand.Parameters.AddWithValue("@p_estilo", "");

                int existe = Convert.ToInt32(pscCommand.ExecuteScalar());

                if (existe == 2)
                {
                    string mensaje = "";

                    DialogResult existemensaje;

                    // Index 2 asks which part is missing. At least one row is expected: a first
                    // cell of "marca" means the brand itself is unknown. Otherwise the rows are
                    // listed in the prompt as the versions that exist for that brand.
                    sql = "select * from taller.sp_devuelve_dato_existente_modelo_marca_para_especificacion(@p_index,@p_marca,@p_version,@p_modelo,@p_anio,@p_estilo)";
                    limpiarDatos();
                    pscCommand.CommandText = sql;
                    pscCommand.Parameters.AddWithValue("@p_index", 2);
                    pscCommand.Parameters.AddWithValue("@p_marca", cmbMarca.Text.Trim());
                    pscCommand.Parameters.AddWithValue("@p_version", cmbVersion.Text.Trim());
                    pscCommand.Parameters.AddWithValue("@p_modelo", "");
                    pscCommand.Parameters.AddWithValue("@p_anio", 0);
                    pscCommand.Parameters.AddWithValue("@p_estilo", "");
                    pscdataAdapter.SelectCommand = pscCommand;
                    pscdataAdapter.Fill(ds);

                    // Defaults to No, so the create step only runs on an explicit Yes.
                    existemensaje = DialogResult.No;

                    if (ds.Tables[0].Rows[0][0].ToString() == "marca")
                    {
                        existemensaje = MessageBox.Show("No existe la marca " + cmbMarca.Text + Environment.NewLine + Environment.NewLine + "Desea crear la nueva marca? " + Environment.NewLine + " Marca: " + cmbMarca.Text+ Environment.NewLine + " Version: " + cmbVersion.Text + Environment.NewLine, "Crear moarca", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    }
                    else
                    {
                        for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                        {
                            mensaje = mensaje + ds.Tables[0].Rows[i][0].ToString() + " " + Environment.NewLine;
                        }
                        existemensaje = MessageBox.Show("En " + cmbMarca.Text + " ,no existe la version " + cmbVersion.Text+ " ,las versiones que existen para este vehiculo son: " + Environment.NewLine + mensaje + Environment.NewLine + "Desea crear la nueva marca con la nueva version? " + Environment.NewLine + " Marca: " + cmbMarca.Text + Environment.NewLine + " Version: " + cmbVersion.Text + Environment.NewLine, "Crear modelo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    }
                    if (existemensaje == DialogResult.Yes)
                    {
                        try
                        {
                            // The insert passes a single space for model and style, and its
                            // returned id is stored in marcaid. Errors are caught and shown
                            // without enabling the next step.
                            sql = "select * from taller.ft_inserta_marca_modelo_para_especificacion(2,@p_marca,@p_version,@p_modelo,@p_anio,@p_estilo)";
                            limpiarDatos();
                            pscCommand.CommandText = sql;
                            pscCommand.Parameters.AddWithValue("@p_marca", cmbMarca.Text.Trim());
                            pscCommand.Parameters.AddWithValue("@p_version", cmbVersion.Text.Trim());
                            pscCommand.Parameters.AddWithValue("@p_modelo", " ");
                            pscCommand.Parameters.AddWithValue("@p_anio", 0);
                            pscCommand.Parameters.AddWithValue("@p_estilo", " ");
                            resul = pscCommand.ExecuteScalar().ToString();
                            marcaid = Convert.ToInt32(resul);
                            MessageBox.Show("Creo la marca " + cmbMarca.Text + ", con la version " + cmbVersion.Text + " de manera exitosa");
                            cmbHabilitar(true, false, false);
                        }
                        catch (Exception dirr)
                        {
                            MessageBox.Show("Ocurrio un error: " + dirr);
                        }

                    }
                    else
                    {
                        // Declining keeps focus on the brand and skips the cmbHabilitar call.
                        cmbMarca.Focus();
                        return;
                    }


                }
                else
                {
                    cmbHabilitar(true, false, false);
                }
            }
            #endregion
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // Save path. The same fourteen fields checked in cmbTipoSuspec_Validated must be
            // non-blank; the brand is not among them. All values go to
            // frmEspecificacionConfirmacion, including modeloid, modelomotorid and
            // idespecificacion.
            if (cmbVersion.Text.Trim() != "" && cmbModelo.Text.Trim() != "" && cmbAnio.Text.Trim() != "" && cmbEstilo.Text.Trim() != "" &&
                    cmbTransmision.Text.Trim() != "" && cmbTraccion.Text.Trim() != "" && cmbFrenos.Text.Trim() != "" && cmbEnergia.Text.Trim() != "" && cmbSuspensionD.Text.Trim() != "" &&
                    cmbSuspensionT.Text.Trim() != "" && cmbDireccion.Text.Trim() != "" && cmbInyeccion.Text.Trim() != "" && cmbTrenManejo.Text.Trim() != "" && cmbTipoSuspec.Text.Trim() != "")
            {
                // The year conversion relies on cmbAnio_KeyPress letting only digits be typed.
                frmEspecificacionConfirmacion ee = new frmEspecificacionConfirmacion(pscConnection,especificacion, cmbMarca.Text.Trim(), cmbVersion.Text.Trim(), modelo1, Convert.ToInt32(cmbAnio.Text), cmbEstilo.Text, motor1, cmbTransmision.Text, cmbTraccion.Text, cmbFrenos.Text, cmbEnergia.Text, cmbSuspensionD.Text, cmbSuspensionT.Text, cmbDireccion.Text, cmbInyeccion.Text, cmbTrenManejo.Text, cmbTipoSuspec.Text, modeloid, modelomotorid, idespecificacion);
                {
                    if (ee.ShowDialog() == DialogResult.OK)
                    {
                       // Setting this form's DialogResult ends it as a modal dialog with OK for
                       // the caller.
                       DialogResult = DialogResult.OK;
                    }
                    // The confirmation form is disposed whatever its result.
                    ee.Dispose();
                   
                }
            }
            else
            {
                MessageBox.Show("No puede dejar campos vacios");
            }
        }

        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // Closes the form without setting DialogResult here.
            Close();
        }

        private void cmbMarca_TextChanged_1(object sender, EventArgs e)
        {
            // Any edit to the brand calls cmbHabilitar with all false. cmbMarca_Validated calls it
            // again with (true, false, false) once brand and version check out.
            cmbHabilitar(false, false, false);
        }

        private void cmbMotor_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtCilindraje_Validated(object sender, EventArgs e)
        {

        }

        private void cmbTipoSuspec_Validated(object sender, EventArgs e)
        {
            // With all fourteen fields filled, asks whether an identical specification exists for
            // modeloid and the engine text motor1. "0" means none. Any other value identifies the
            // existing specification; on Yes, it is passed with idespecificacion to
            // ft_existe_especificacion_update, the returned text is shown, and the dialog closes
            // with OK.
            if (cmbVersion.Text.Trim() != "" && cmbModelo.Text.Trim() != "" && cmbAnio.Text.Trim() != "" && cmbEstilo.Text.Trim() != "" &&
                    cmbTransmision.Text.Trim() != "" && cmbTraccion.Text.Trim() != "" && cmbFrenos.Text.Trim() != "" && cmbEnergia.Text.Trim() != "" && cmbSuspensionD.Text.Trim() != "" &&
                    cmbSuspensionT.Text.Trim() != "" && cmbDireccion.Text.Trim() != "" && cmbInyeccion.Text.Trim() != "" && cmbTrenManejo.Text.Trim() != "" && cmbTipoSuspec.Text.Trim() != "")
            {
                //Chequear si la especificacion ya existe 
                string sql = "select * from taller.sp_especificificacion_existente_formal(@p_modelo,@p_motor,@p_transmision,@p_traccion,@p_frenos,@p_energia,@p_suspension_d,@p_suspension_t,@p_direccion,@p_inyeccion,@p_tren,@p_tipo_suspension)";
                string resultado = "";

                // sql here is the local declared just above, so this check leaves the form's sql
                // field unchanged.
                limpiarDatos();
                pscCommand.CommandText = sql;
                pscCommand.Parameters.AddWithValue("@p_modelo", modeloid);
                pscCommand.Parameters.AddWithValue("@p_motor", motor1);
                pscCommand.Parameters.AddWithValue("@p_transmision", cmbTransmision.Text);
                pscCommand.Parameters.AddWithValue("@p_traccion", cmbTraccion.Text);
                pscCommand.Parameters.AddWithValue("@p_frenos", cmbFrenos.Text);
                pscCommand.Parameters.AddWithValue("@p_energia", cmbEnergia.Text);
                pscCommand.Parameters.AddWithValue("@p_suspension_d", cmbSuspensionD.Text);
                pscCommand.Parameters.AddWithValue("@p_suspension_t", cmbSuspensionT.Text);
                pscCommand.Parameters.AddWithValue("@p_direccion", cmbDireccion.Text);
                pscCommand.Parameters.AddWithValue("@p_inyeccion", cmbInyeccion.Text);
                pscCommand.Parameters.AddWithValue("@p_tren", cmbTrenManejo.Text);
                pscCommand.Parameters.AddWithValue("@p_tipo_suspension", cmbTipoSuspec.Text);
                resultado = pscCommand.ExecuteScalar().ToString();

                // On No, or when nothing matches, the form stays open so the Save button can still
                // be used.
                if (resultado != "0")
                {
                    var existemensaje = MessageBox.Show("La especificacion ingresada ya existe!" + Environment.NewLine + "Vehiculo " + cmbMarca.Text + " " + cmbVersion.Text + Environment.NewLine + "Modelo: " + cmbModelo.Text + Environment.NewLine + "Año: " + cmbAnio.Text + Environment.NewLine + "Estilo: " + cmbEstilo.Text + Environment.NewLine + "Desea actualizarla en el vehiculo? ", "Acualizar especificacion en el vehiculo", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                    if (existemensaje == DialogResult.Yes)
                    {
                        sql = "select * from taller.ft_existe_especificacion_update(@p_especificacion,@p_esp_id)";
                        limpiarDatos();
                        pscCommand.CommandText = sql;
                        pscCommand.Parameters.AddWithValue("@p_especificacion", resultado);
                        pscCommand.Parameters.AddWithValue("@p_esp_id", idespecificacion);
                        MessageBox.Show(pscCommand.ExecuteScalar().ToString());
                        DialogResult = DialogResult.OK;

                    }

                }
            }
        }

        private void txtCilindraje_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void cmbModelo_Validated(object sender, EventArgs e)
        {
            // modelo1 feeds the engine prompt and the confirmation dialog, so it holds the model
            // text as of the last validation of cmbModelo.
            modelo1 = cmbModelo.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only when disposing is true, and the
            // base Form is disposed in either case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
