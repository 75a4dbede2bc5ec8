/*
 * Runs the part of the vehicle maintenance form that identifies a vehicle model and fills its
 * engine and chassis data, with every query sent over the form's shared psConnection. Leaving the
 * style combo looks up the brand, model, year and style combination in taller.modelo. A match
 * locks those fields, records modeloid and offers an engine picker whose text is split into
 * displacement, position, cylinders and engine number. With no match, the user sees the model's
 * known styles and can create the model through SalvarModelo, which re-reads the new id with
 * VerificarModelo. Leave and Enter-key handlers then force a fill order through transmission,
 * traction, brakes and the other combos, and ModificarDatos rebuilds the engine text from the same
 * fields when updating a specification.
 */
namespace Galnelin.WorkShop
{
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using Devart.Data.PostgreSql;

    public partial class frmMantenimientoVehiculo : Form
    {
        // Métodos
        private void cmbEstilo_Leave(object sender, EventArgs e)
        {
            // Exact lookup on brand id plus trimmed model, year and style; modeloid is column
            // index 3 in the select list. txtMarcaID and cmbAnio must hold values Convert.ToInt32
            // can read, or the handler throws before querying.
            PgSqlCommand command = new PgSqlCommand("select modelo,anio,estilo,modeloid from taller.modelo where marcaid =:marcaid and modelo = :modelo and anio = :anio and estilo = :estilo", this.psConnection);
            command.Parameters.Add("marcaid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtMarcaID.Value);
            command.Parameters.Add("modelo", PgSqlType.VarChar).Value = this.cmbModelo.Text.Trim();
            command.Parameters.Add("anio", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbAnio.Value);
            command.Parameters.Add("estilo", PgSqlType.VarChar).Value = this.cmbEstilo.Text.Trim();
            PgSqlDataReader reader = command.ExecuteReader();
            // A row means this exact model already exists, so the existing modeloid is reused
            // instead of creating one.
            if (reader.Read())
            {
                // The three key fields are locked so they can't drift away from the modeloid
                // stored just below.
                this.cmbModelo.Enabled = false;
                this.cmbAnio.Enabled = false;
                this.cmbEstilo.Enabled = false;
                this.txtModeloID.Text = reader.GetInt32(3).ToString();
                // Description is brand, model and year separated by spaces with a trailing space,
                // e.g. "A B 2005 "; the same format is used after a new model is saved.
                this.txtDescripcion.Text = this.cmbMarca.Text.Trim() + " " + this.cmbModelo.Text.Trim() + " " + this.cmbAnio.Text.Trim() + " ";
                // The reader is closed before psConnection is handed on to the combo fills and the
                // engine dialog.
                reader.Close();
                this.LLenarComboTransimision();
                this.LLenarComboTraccion();              
                // The dialog gets the connection, the model id and the description; its grid is
                // checked before it is shown, so an empty grid never opens it.
                MantenimientoVehiculos.frmConsultaModeloMotores motores = new MantenimientoVehiculos.frmConsultaModeloMotores(this.psConnection, Convert.ToInt32(this.txtModeloID.Value), this.txtDescripcion.Text);
                // Both buttons stay hidden unless an engine is actually chosen in the OK branch.
                this.cmdModificarMotor.Visible = this.cmdHabilitarControles.Visible = false;
                if (motores.grdDetalle.Rows.Count > 0)
                {
                    switch (motores.ShowDialog())
                    {
                        case DialogResult.OK:
                            // OK with no selection leaves every engine field as it was and just
                            // returns.
                            if (motores.ModeloMotorSeleccionado != "")
                            {
                                this.cmdModificarMotor.Visible = this.cmdHabilitarControles.Visible = true;
                                this.txtModeloMotorID.Value = motores.ModeloMotorIDSeleccionado;
                                this.txtMotorEspecifiacion.Value = motores.ModeloMotorSeleccionado;
                                // The engine text is read as space-separated tokens: token 0 is
                                // displacement, token 1 is a one-character position followed by
                                // the cylinder count, and any further tokens form the engine
                                // number. Example "2.0 L4 ABC 123" gives "2.0", "L", "4" and "ABC
                                // 123". The text must have at least two tokens with a non-empty
                                // second one.
                                string[] strArray = motores.ModeloMotorSeleccionado.Split(new char[] { ' ' });
                                string str = strArray[0];
                                string str2 = strArray[1].Substring(0, 1);
                                string str3 = strArray[1].Substring(1, strArray[1].Length - 1);
                                string str4 = "";
                                if (strArray.Length > 2)
                                {
                                    for (int i = 2; i < strArray.Length; i++)
                                    {
                                        // Remaining tokens are rejoined with single spaces and the
                                        // trailing space is trimmed, so "ABC 123" survives intact.
                                        str4 = str4 + strArray[i] + " ";
                                    }
                                    str4 = str4.Trim();
                                }
                                this.txtCilindraje.Value = str;
                                this.cmbPosicion.Value = str2;
                                this.txtNumeroCilindros.Value = str3;
                                this.txtNumeroMotor.Value = str4;
                                // Moves to the second tab; displacement is locked because it came
                                // from the chosen engine, and focus goes to transmission.
                                this.utab.SelectedTab = this.utab.Tabs[1];
                                this.txtCilindraje.Enabled = false;
                                this.cmbTraccion.Enabled = true;
                                this.cmbTransmision.Enabled = true;
                                this.cmbTransmision.Focus();
                            }
                            return;

                        // Ignore means the user will type the engine by hand, so displacement is
                        // left editable and selected.
                        case DialogResult.Ignore:
                            this.utab.SelectedTab = this.utab.Tabs[1];
                            this.txtCilindraje.Enabled = true;
                            this.txtCilindraje.SelectAll();
                            this.txtCilindraje.Focus();
                            return;

                        // Cancel wipes the model key fields and modeloid so a new model can be
                        // chosen from the model combo.
                        case DialogResult.Cancel:
                            this.txtModeloID.Value = DBNull.Value;
                            this.cmbEstilo.Value = DBNull.Value;
                            this.cmbAnio.Value = DBNull.Value;
                            this.cmbModelo.Value = DBNull.Value;
                            this.cmbModelo.Enabled = true;
                            this.cmbModelo.Focus();
                            return;
                    }
                }
                else
                {
                    // No known engines for this model, so the flow goes straight to manual
                    // displacement entry, as in the Ignore case.
                    this.utab.SelectedTab = this.utab.Tabs[1];
                    this.txtCilindraje.Enabled = true;
                    this.txtCilindraje.SelectAll();
                    this.txtCilindraje.Focus();
                }
            }
            else
            {
                // No exact match: the reader is closed before reuse, then every style known for
                // this brand and model is fetched.
                reader.Close();
                // Brand is matched by name through taller.marca rather than by marcaid, and both
                // names are compared case-insensitively with lower().
                PgSqlCommand command2 = new PgSqlCommand(" select distinct estilo\r\n                                from taller.marca mar join\r\n                                     taller.modelo mod on mar.marcaid = mod.marcaid \r\n                                where lower(mar.marca) = lower(:marca) and\r\n                                      lower(mod.modelo) = lower(:modelo)", this.psConnection);
                command2.Parameters.Add("marca", PgSqlType.VarChar).Value = this.cmbMarca.Text.Trim();
                command2.Parameters.Add("modelo", PgSqlType.VarChar).Value = this.cmbModelo.Text.Trim();
                reader = command2.ExecuteReader();
                string str5 = "";
                bool flag = false;
                while (reader.Read())
                {
                    // Each style is added as a "*- style" line for the message. The loop stops at
                    // the first case-insensitive match with the typed style, so the list is only
                    // complete when no match is found.
                    str5 = str5 + "*- " + reader.GetString(0) + "\n";
                    if (reader.GetString(0).ToLower().Trim() == this.cmbEstilo.Text.Trim().ToLower())
                    {
                        flag = true;
                        break;
                    }
                }
                reader.Close();
                // The warning appears only when the typed style is new for this model; the default
                // button is No. When the style already exists, short-circuiting skips the prompt
                // and goes straight to the create question.
                if (!flag && (MessageBox.Show("El vehiculo " + this.cmbMarca.Text.Trim() + " " + this.cmbModelo.Text.Trim() + " existe en los siguientes estilos:\n" + str5 + "\n¿Desea continuar con el nuevo estilo para este modelo de vehiculo?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    this.cmbEstilo.Value = DBNull.Value;
                    this.cmbEstilo.Text = "";
                    this.cmbAnio.Text = "";
                    this.cmbTransmision.Enabled = false;
                    this.cmbModelo.Text = "";
                    this.cmbModelo.Focus();
                }
                else
                {
                    // Second confirmation, also defaulting to No, lists all key fields before
                    // inserting; Yes saves, and No clears model, year and style and returns focus
                    // to the model combo.
                    switch (MessageBox.Show("El vehiculo\nMarca: " + this.cmbMarca.Text.Trim() + "\nVersion: " + this.cmbVersion.Text.Trim() + "\nModelo: " + this.cmbModelo.Text.Trim() + "\nAño: " + this.cmbAnio.Text.Trim() + "\nEstilo: " + this.cmbEstilo.Text.Trim() + "\n\nNo existe!!!\n\nDesea crearlo ahora?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                    {
                        case DialogResult.Yes:
                            this.SalvarModelo();
                            this.txtDescripcion.Text = this.cmbMarca.Text.Trim() + " " + this.cmbModelo.Text.Trim() + " " + this.cmbAnio.Text.Trim() + " ";
                            this.cmbTransmision.Focus();
                            break;

                        case DialogResult.No:
                            MessageBox.Show("Operacion Cancelada!!");
                            this.cmbEstilo.Text = "";
                            this.cmbAnio.Text = "";
                            this.cmbTransmision.Enabled = false;
                            this.cmbModelo.Text = "";
                            this.cmbModelo.Focus();
                            break;
                    }
                }
            }
            // Reached by paths that don't return from inside the engine-dialog switch.
            reader.Close();
        }

        /// <summary>
        /// Inserts the model from the current key fields. The insert does not return the new id, so
        /// on success VerificarModelo repeats the exact lookup to fill txtModeloID. On a
        /// PgSqlException the fields stay enabled for correction.
        /// </summary>
        private void SalvarModelo()
        {
            PgSqlCommand command = new PgSqlCommand("INSERT INTO taller.modelo (modelo, anio, marcaid, estilo)  VALUES( :modelo, :anio, :marcaid, :estilo);", this.psConnection);
            command.Parameters.Add("modelo", PgSqlType.VarChar).Value = this.cmbModelo.Text.Trim();
            command.Parameters.Add("anio", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbAnio.Value);
            command.Parameters.Add("marcaid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtMarcaID.Value);
            command.Parameters.Add("estilo", PgSqlType.VarChar).Value = this.cmbEstilo.Text.Trim();
            try
            {
                command.ExecuteNonQuery();
                MessageBox.Show("Salvado satisfactoriamente");
                this.cmbModelo.Enabled = false;
                this.cmbAnio.Enabled = false;
                this.cmbEstilo.Enabled = false;
                this.VerificarModelo();
            }
            catch (PgSqlException exception)
            {
                // Message, source and stack trace are concatenated with no separators.
                MessageBox.Show(exception.Message + exception.Source + exception.StackTrace);
            }
        }

        /// <summary>
        /// A cylinder count that converts to 0 or has empty text keeps focus here; valid input
        /// moves to the position combo. Text Convert.ToInt32 cannot parse lands in the catch and is
        /// reselected.
        /// </summary>
        private void txtNumeroCilindros_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt32(this.txtNumeroCilindros.Value) == 0) || (this.txtNumeroCilindros.Text == ""))
                {
                    this.txtNumeroCilindros.Focus();
                }
                else
                {
                    this.cmbPosicion.Focus();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Numero de Cilindros Invalido, Por favor ingrese un numero correcto");
                this.txtNumeroCilindros.SelectAll();
                this.txtNumeroCilindros.Focus();
            }
        }

        /// <summary>
        /// Same exact lookup as in cmbEstilo_Leave; it only writes txtModeloID when a row exists
        /// and shows nothing otherwise.
        /// </summary>
        private void VerificarModelo()
        {
            PgSqlCommand command = new PgSqlCommand("select modelo,anio,estilo,modeloid from taller.modelo where marcaid =:marcaid and modelo = :modelo and anio = :anio and estilo = :estilo", this.psConnection);
            command.Parameters.Add("marcaid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtMarcaID.Value);
            command.Parameters.Add("modelo", PgSqlType.VarChar).Value = this.cmbModelo.Text.Trim();
            command.Parameters.Add("anio", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbAnio.Value);
            command.Parameters.Add("estilo", PgSqlType.VarChar).Value = this.cmbEstilo.Text.Trim();
            PgSqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                this.txtModeloID.Text = reader.GetInt32(3).ToString();
                reader.Close();
            }
        }



        private void cmbModelo_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Saving is offered only when bCamposVacios reports no gaps, behind a confirmation that
        /// defaults to No. After GuardarDatos, LlenarDatos runs and then cmdNuevo_Click, with the
        /// same sender and arguments.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (!this.bCamposVacios())
            {
                DialogResult result = MessageBox.Show("Esta seguro de crear el nuevo vehiculo?", "Creacion de Nuevo Vehiculo..", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    this.GuardarDatos();
                    this.LlenarDatos();
                    this.cmdNuevo_Click(sender, e);
                }
            }
            else
            {
                MessageBox.Show("Faltan Campos que llenar!!!");
            }
        }

        /// <summary>
        /// Returns true when any of the seven specification fields has null or empty text. Text is
        /// not trimmed, so a value of only spaces counts as filled.
        /// </summary>
        private bool bCamposVacios()
        {
            if (((((((this.cmbFrenos.Text == null) || (this.cmbEnergia.Text == null)) || ((this.cmbSuspencionDelantera.Text == null) || (this.cmbSuspencionTrasera.Text == null))) || ((this.cmbDireccion.Text == null) || (this.cmbInyeccion.Text == null))) || (this.txtTrenManejo.Text == null)) || ((((this.cmbFrenos.Text == "") || (this.cmbEnergia.Text == "")) || ((this.cmbSuspencionDelantera.Text == "") || (this.cmbSuspencionTrasera.Text == ""))) || (((this.cmbDireccion.Text == "") || (this.cmbInyeccion.Text == "")) || (this.txtTrenManejo.Text == "")))))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Updates the specification row matched by both especificacionid and modeloid, so a
        /// specification id under another model changes nothing.
        /// </summary>
        private void ModificarDatos()
        {
            PgSqlCommand command = new PgSqlCommand("update taller.especificacion set motor = :motor, combustible = :energia, descripcion = :descripcion, trenmanejoid = :trenmanejoid, frenosid = :frenosid, suspencion_did = :suspencion_did, suspencion_tid = :suspencion_tid, direccionid = :direccionid, transmisionid = :transmisionid, inyeccionid = :inyeccionid, traccion = :traccion, tipo_suspencion_id = :susid  where especificacionid = :especificacionid and modeloid = :modeloid", this.psConnection);
            // Rebuilds the engine text in the format split apart in cmbEstilo_Leave: displacement,
            // a space, then position and cylinders joined, e.g. "2.0" + "L" + "4" gives "2.0 L4".
            // An engine number is appended after a space when present, giving "2.0 L4 ABC 123".
            string str = this.txtCilindraje.Text.Trim() + " " + this.cmbPosicion.Text.Trim() + this.txtNumeroCilindros.Text.Trim();
            if ((this.txtNumeroMotor.Value != null) && (this.txtNumeroMotor.Value != DBNull.Value))
            {
                str = str + " " + this.txtNumeroMotor.Value.ToString().Trim();
            }
            command.Parameters.Add("motor", PgSqlType.VarChar).Value = str;
            command.Parameters.Add("energia", PgSqlType.VarChar).Value = this.cmbEnergia.Text.Trim();
            command.Parameters.Add("descripcion", PgSqlType.VarChar).Value = this.txtDescripcion.Text.Trim();
            command.Parameters.Add("trenmanejoid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtTrenManejo.Value);
            command.Parameters.Add("frenosid", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbFrenos.Value);
            command.Parameters.Add("suspencion_did", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbSuspencionDelantera.Value);
            command.Parameters.Add("suspencion_tid", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbSuspencionTrasera.Value);
            command.Parameters.Add("direccionid", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbDireccion.Value);
            // sTransmisionId comes from cmbTransmision_Leave, so that lookup must have run for the
            // current transmission text.
            command.Parameters.Add("transmisionid", PgSqlType.Int4).Value = this.sTransmisionId;
            command.Parameters.Add("inyeccionid", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbInyeccion.Value);
            command.Parameters.Add("traccion", PgSqlType.VarChar).Value = this.cmbTraccion.Text.Trim();
            command.Parameters.Add("especificacionid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtespecificacionID.Value);
            command.Parameters.Add("modeloid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtModeloID.Value);
            // The suspension-type value is passed as it stands, so it can be DBNull after
            // cmbTraccion_Leave clears it.
            command.Parameters.Add("susid", PgSqlType.Int4).Value = this.cmbTipoSuspencionSeleccion.Value;
            // All Convert.ToInt32 calls above run before the transaction begins, so a conversion
            // failure throws without opening one. Only a PgSqlException triggers the rollback.
            PgSqlTransaction _transaction = this.psConnection.BeginTransaction();
            try
            {
                command.ExecuteNonQuery();
                _transaction.Commit();
                MessageBox.Show("Vehiculo Modificado satisfactoriamente!!", "Modificacion de Vehiculos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (PgSqlException exception)
            {
                _transaction.Rollback();
                MessageBox.Show(exception.Message + exception.Source + exception.StackTrace);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// First link in the Enter-key chain: brakes, energy, front suspension, rear suspension,
        /// steering, injection, drive train. Each step enables and focuses the next control only
        /// when the current one has text.
        /// </summary>
        private void cmbFrenos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && (this.cmbFrenos.Text != null && this.cmbFrenos.Text != ""))
            {

                this.cmbEnergia.Enabled = true;
                this.cmbEnergia.Focus();

            }
        }

        private void cmbEnergia_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {

                if (this.cmbEnergia.Text != null && this.cmbEnergia.Text != "")
                {

                    this.cmbSuspencionDelantera.Enabled = true;
                    this.cmbSuspencionDelantera.Focus();

                }
            }
        }

        private void cmbSuspencionDelantera_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (this.cmbSuspencionDelantera.Text != null && this.cmbSuspencionDelantera.Text != "")
                {

                    this.cmbSuspencionTrasera.Enabled = true;
                    this.cmbSuspencionTrasera.Focus();

                }
            }
        }

        private void cmbSuspencionTrasera_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (this.cmbSuspencionTrasera.Text != null && this.cmbSuspencionTrasera.Text != "")
                {

                    this.cmbDireccion.Enabled = true;
                    this.cmbDireccion.Focus();

                }
            }
        }

        private void cmbDireccion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (this.cmbDireccion.Text != null && this.cmbDireccion.Text != "")
                {

                    this.cmbInyeccion.Enabled = true;
                    this.cmbInyeccion.Focus();

                }
            }
        }

        /// <summary>
        /// Last link of the chain; Enter on a filled injection combo opens the drive-train field.
        /// </summary>
        private void cmbInyeccion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (this.cmbInyeccion.Text != null && this.cmbInyeccion.Text != "")
                {

                    this.txtTrenManejo.Enabled = true;
                    this.txtTrenManejo.Focus();

                }
            }
        }

        /// <summary>
        /// An empty injection combo keeps focus when the user tries to leave it.
        /// </summary>
        private void cmbInyeccion_Leave(object sender, EventArgs e)
        {
            if ((this.cmbInyeccion.Text == null) || (this.cmbInyeccion.Text == ""))
            {
                this.cmbInyeccion.Focus();
            }
        }

        /// <summary>
        /// An empty transmission disables traction and keeps focus here. Otherwise the id is
        /// fetched by exact description match, because ModificarDatos sends the id and not the
        /// text.
        /// </summary>
        private void cmbTransmision_Leave(object sender, EventArgs e)
        {
            if ((this.cmbTransmision.Text == null) || (this.cmbTransmision.Text == ""))
            {
                this.cmbTraccion.Enabled = false;
                this.cmbTransmision.Enabled = true;
                this.cmbTransmision.Focus();
            }
            else
            {
                PgSqlCommand command = new PgSqlCommand("select transmisionid,descripcion from taller.vehiculotransmision where descripcion = :descripcion", this.psConnection);
                command.Parameters.Add("descripcion", PgSqlType.VarChar).Value = this.cmbTransmision.Text.Trim();
                try
                {
                    PgSqlDataReader reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        // When no row matches, sTransmisionId keeps whatever value it had before
                        // and only a message is shown.
                        this.sTransmisionId = reader.GetInt32(0);
                        string str = reader.GetString(1);
                    }
                    else
                    {
                        MessageBox.Show("No se pudo recuperara el Id de la Transmision!");
                    }
                    reader.Close();
                }
                catch (PgSqlException exception)
                {
                    MessageBox.Show(exception.Message + exception.Source + exception.StackTrace);
                }
            }
        }

        private void txtCilindraje_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDouble(this.txtCilindraje.Value);
                if (this.txtCilindraje.Text.Length == 1)
                {
                    this.txtCilindraje.Text = this.txtCilindraje.Text + ".0";
                }
                if ((this.txtCilindraje.Text.Length == 2) && (this.txtCilindraje.Text.ToCharArray()[1] == '.'))
                {
                    this.txtCilindraje.Text = this.txtCilindraje.Text + "0";
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Cilindraje Invalido, Por favor ingrese un numero!!");
                this.txtCilindraje.SelectAll();
                this.txtCilindraje.Focus();
            }
        }

        /// <summary>
        /// An empty position combo keeps focus when the user tries to leave it.
        /// </summary>
        private void cmbPosicion_Leave(object sender, EventArgs e)
        {
            if ((this.cmbPosicion.Text == null) || (this.cmbPosicion.Text == ""))
            {
                this.cmbPosicion.Focus();
            }
        }

        /// <summary>
        /// Traction is required before the specification part opens. Once chosen, the
        /// suspension-type choice is cleared and CompruebaSiExiste runs. Operacion 0 or 1 then puts
        /// the form in save mode, and any other value enables modify and delete instead. Brakes are
        /// opened in both cases.
        /// </summary>
        private void cmbTraccion_Leave(object sender, EventArgs e)
        {
            if ((this.cmbTraccion.Text == null) || (this.cmbTraccion.Text == ""))
            {
                MessageBox.Show("Seleccione la Traccion");
                this.cmbTraccion.Focus();
            }
            else
            {
                this.cmbTipoSuspencionSeleccion.Value = DBNull.Value;
                this.CompruebaSiExiste();
                if ((this.Operacion == 1) || (this.Operacion == 0))
                {
                    this.cmdGuardar.Enabled = true;
                    this.cmdModificar.Enabled = false;
                    this.cmdEliminar.Enabled = false;
                    this.cmbFrenos.Enabled = true;
                    this.cmbFrenos.Focus();
                }
                else
                {
                    this.cmdModificar.Enabled = true;
                    this.cmdGuardar.Enabled = false;
                    this.cmdEliminar.Enabled = true;
                    this.cmbFrenos.Enabled = true;
                    this.cmbFrenos.Focus();
                }
            }
        }
    }
}
