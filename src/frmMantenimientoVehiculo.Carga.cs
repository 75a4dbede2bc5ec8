/*
 * Runs the step-by-step vehicle maintenance screen. Load fills the transmission and traction lists
 * and opens the first tab. Next and Previous move between tabs, and Next refuses to leave a step
 * until txtModeloID or txtModeloMotorID holds a value. ValueChanged handlers copy each control
 * into the single row of grdPropiedades through Propiedad, and most Leave handlers keep the focus
 * on an empty combo and cache the chosen id in a field. CompruebaSiExiste sets Operacion to 0 on a
 * query error, 1 for a new specification or 2 for an existing one. GuardarDatos inserts, while the
 * Modify and Delete buttons change the stored row and then reload and reset the screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
    /// <summary>
    /// Guardar, comprobar y navegar: lo que el diseñador de frmMantenimientoVehiculo conecta y las
    /// otras partes de la clase llaman (GuardarDatos, CompruebaSiExiste y los eventos de los
    /// controles).
    /// </summary>
    public partial class frmMantenimientoVehiculo : Form
    {
        private void frmMantenimientoVehiculo_Load(object sender, EventArgs e)
        {
            // Transmission and traction do not depend on the model: their lists are ready before
            // the user reaches them, also for a model created here.
            LLenarComboTransimision();
            LLenarComboTraccion();
            // The screen starts on the first step, and Previous is hidden because there is no
            // earlier tab.
            utab.SelectedTab = utab.Tabs[0];
            cmdAnterior.Visible = false;
            cmdSiguiente.Visible = true;
            cmbMarca.Focus();
        }

        #region NAVEGACION
        /// <summary>
        /// Moves to the next tab once the current step is resolved: the model (make, model, year
        /// and style) before the engine, the engine before the advanced specification. The fields
        /// of the next step are opened here when the previous step did not open them.
        /// </summary>
        private void cmdSiguiente_Click(object sender, EventArgs e)
        {
            // With no tab selected the index counts as 0, so the model check still applies.
            int indice = utab.SelectedTab == null ? 0 : utab.SelectedTab.Index;
            switch (indice)
            {
                case 0:
                    if (txtModeloID.Text.Trim() == "")
                    {
                        MessageBox.Show("Seleccione la Marca, Version, Modelo, Año y Estilo del vehiculo");
                        cmbMarca.Focus();
                        return;
                    }
                    // When no engine model has been resolved yet, the displacement field is opened
                    // so a new engine can be typed. When one exists, txtCilindraje keeps its
                    // current state.
                    if (txtModeloMotorID.Text.Trim() == "")
                    {
                        txtCilindraje.Enabled = true;
                    }
                    break;
                case 1:
                    if (txtModeloMotorID.Text.Trim() == "")
                    {
                        MessageBox.Show("Ingrese la especificacion del motor");
                        // Focus is only tried on an enabled field, because a disabled control
                        // cannot take the focus.
                        if (txtCilindraje.Enabled)
                        {
                            txtCilindraje.Focus();
                        }
                        return;
                    }
                    // The transmission combo opens only once an engine id is known, because it is
                    // the next step in the chain.
                    cmbTransmision.Enabled = true;
                    break;
            }
            // Tabs from index 2 onward pass without any check. On the last tab the button does
            // nothing.
            if (indice < utab.Tabs.Count - 1)
            {
                utab.SelectedTab = utab.Tabs[indice + 1];
            }
        }

        private void cmdAnterior_Click(object sender, EventArgs e)
        {
            int indice = utab.SelectedTab == null ? 0 : utab.SelectedTab.Index;
            // Going back checks nothing, and on the first tab the click is ignored.
            if (indice > 0)
            {
                utab.SelectedTab = utab.Tabs[indice - 1];
            }
        }
        #endregion

        #region PROPIEDADES DEL VEHICULO
        /// <summary>
        /// Escribe el valor en la fila única de grdPropiedades (la crea cmdNuevo_Click). Un valor
        /// que no corresponde al tipo de la columna (p. ej. un texto aún sin id) queda vacío.
        /// </summary>
        private void Propiedad(string columna, object valor)
        {
            // Before the grid has its row, every call is a no-op, so handlers that fire early
            // cannot fail here.
            if (grdPropiedades.Rows.Count == 0)
            {
                return;
            }
            // When the typed dataset has no column with this name, columnaDatos is null and the
            // value is written unconverted.
            DataColumn columnaDatos = dsPropiedadesVehiculo1.propiedades.Columns[columna];
            // Null, DBNull and blank or space-only strings all become DBNull, so an emptied
            // control clears its cell.
            if (valor == null || valor == DBNull.Value || (valor is string && ((string)valor).Trim() == ""))
            {
                valor = DBNull.Value;
            }
            else if (columnaDatos != null && columnaDatos.DataType != typeof(string) && !columnaDatos.DataType.IsInstanceOfType(valor))
            {
                try
                {
                    // For example, a string "12" headed for an Int32 column becomes 12, while
                    // "abc" throws and falls to the catch.
                    valor = Convert.ChangeType(valor, columnaDatos.DataType);
                }
                catch (Exception)
                {
                    // Any conversion failure leaves the cell empty instead of throwing out of the
                    // control's event handler.
                    valor = DBNull.Value;
                }
            }
            grdPropiedades.Rows[0].Cells[columna].Value = valor;
        }

        private void cmbMarca_ValueChanged(object sender, EventArgs e)
        {
            // La marca escrita aún no tiene id: VerificaVersionExistente lo pone en txtMarcaID.
            txtMarcaID.Text = "";
            // Clearing the cell stops the grid from showing the previous make's id against a new
            // make name.
            Propiedad("marcaid", DBNull.Value);
        }

        private void cmbModelo_Enter(object sender, EventArgs e)
        {
            cmbModelo.SelectAll();
        }

        private void cmbModelo_ValueChanged(object sender, EventArgs e)
        {
            // El modelo escrito se resuelve a modeloid al salir del estilo (cmbEstilo_Leave).
            txtModeloID.Text = "";
            // The make id is shown again from txtMarcaID, and the model id is cleared because the
            // typed model is not resolved yet.
            Propiedad("marcaid", txtMarcaID.Value);
            Propiedad("modeloid", DBNull.Value);
        }

        private void cmbAnio_ValueChanged(object sender, EventArgs e)
        {
            Propiedad("anio", cmbAnio.Value);
        }

        private void cmbEstilo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmbEstilo.Text != null)
            {
                // Trimming on validation keeps surrounding spaces out of the style text that the
                // combo holds.
                cmbEstilo.Text = cmbEstilo.Text.Trim();
            }
        }

        private void txtMotorEspecifiacion_ValueChanged(object sender, EventArgs e)
        {
            Propiedad("motor", txtMotorEspecifiacion.Value);
        }

        private void txtModeloMotorID_ValueChanged(object sender, EventArgs e)
        {
            // A new engine model id also rewrites the model id, so the grid shows both ids from
            // the same moment.
            Propiedad("modelomotorid", txtModeloMotorID.Value);
            Propiedad("modeloid", txtModeloID.Value);
        }

        private void cmbTransmision_ValueChanged(object sender, EventArgs e)
        {
            // El id de la transmision lo busca cmbTransmision_Leave por la descripcion.
            Propiedad("transmisionid", DBNull.Value);
        }

        private void cmbTraccion_ValueChanged(object sender, EventArgs e)
        {
            // La traccion es texto (2X4, 4X4); al elegirla la transmision ya esta resuelta
            // (cmbTransmision_Leave), asi que se muestra su id.
            Propiedad("transmisionid", sTransmisionId > 0 ? (object)sTransmisionId : DBNull.Value);
        }

        private void cmbTraccion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cmbTraccion.Text != null)
            {
                // For example, " 4x4 " becomes "4X4". CompruebaSiExiste compares traccion as this
                // trimmed text, so the case must match the stored value.
                cmbTraccion.Text = cmbTraccion.Text.ToUpper().Trim();
            }
        }

        private void cmbFrenos_ValueChanged(object sender, EventArgs e)
        {
            Propiedad("frenoid", cmbFrenos.Value);
        }

        private void cmbFrenos_Leave(object sender, EventArgs e)
        {
            // An empty brake combo takes the focus back, so the user cannot leave it blank.
            // Otherwise its id is cached in sFrenosId.
            if (cmbFrenos.Text == null || cmbFrenos.Text == "")
            {
                cmbFrenos.Focus();
                return;
            }
            // Convert.ToInt32 turns a null Value into 0.
            sFrenosId = Convert.ToInt32(cmbFrenos.Value);
        }

        private void cmbEnergia_ValueChanged(object sender, EventArgs e)
        {
            // El combustible es texto (taller.especificacion.combustible): no tiene id.
            Propiedad("energiaid", DBNull.Value);
        }

        private void cmbEnergia_Leave(object sender, EventArgs e)
        {
            // Fuel is plain text with no id, so this Leave handler only refuses an empty entry and
            // caches nothing.
            if (cmbEnergia.Text == null || cmbEnergia.Text == "")
            {
                cmbEnergia.Focus();
            }
        }

        private void cmbSuspencionDelantera_ValueChanged(object sender, EventArgs e)
        {
            Propiedad("suspenciondelanteraid", cmbSuspencionDelantera.Value);
        }

        private void cmbSuspencionDelantera_Leave(object sender, EventArgs e)
        {
            // This is the same rule as the brakes: an empty front suspension keeps the focus, and
            // otherwise its id goes to sSuspencionDelanteraId.
            if (cmbSuspencionDelantera.Text == null || cmbSuspencionDelantera.Text == "")
            {
                cmbSuspencionDelantera.Focus();
                return;
            }
            sSuspencionDelanteraId = Convert.ToInt32(cmbSuspencionDelantera.Value);
        }

        private void cmbSuspencionTrasera_ValueChanged(object sender, EventArgs e)
        {
            Propiedad("suspenciontraseraid", cmbSuspencionTrasera.Value);
        }

        private void cmbSuspencionTrasera_Leave(object sender, EventArgs e)
        {
            // The rear suspension follows the same rule and caches its id in sSuspencionTrasera.
            if (cmbSuspencionTrasera.Text == null || cmbSuspencionTrasera.Text == "")
            {
                cmbSuspencionTrasera.Focus();
                return;
            }
            sSuspencionTrasera = Convert.ToInt32(cmbSuspencionTrasera.Value);
        }

        private void cmbDireccion_ValueChanged(object sender, EventArgs e)
        {
            Propiedad("direccionid", cmbDireccion.Value);
        }

        private void cmbDireccion_Leave(object sender, EventArgs e)
        {
            // The steering follows the same rule and caches its id in sDireccion.
            if (cmbDireccion.Text == null || cmbDireccion.Text == "")
            {
                cmbDireccion.Focus();
                return;
            }
            sDireccion = Convert.ToInt32(cmbDireccion.Value);
        }

        private void cmbInyeccion_ValueChanged(object sender, EventArgs e)
        {
            Propiedad("inyeccionid", cmbInyeccion.Value);
            // Injection caches its id when the value changes, not on Leave, and only when a value
            // is set. Clearing the combo therefore keeps the last id in sInyeccion.
            if (cmbInyeccion.Value != null && cmbInyeccion.Value != DBNull.Value)
            {
                sInyeccion = Convert.ToInt32(cmbInyeccion.Value);
            }
        }

        private void txtTrenManejo_ValueChanged(object sender, EventArgs e)
        {
            Propiedad("trenmanejoid", txtTrenManejo.Value);
        }

        private void txtTrenManejo_Leave(object sender, EventArgs e)
        {
            // The drive train follows the same empty-field rule and caches its id in
            // sTrenManejoID.
            if (txtTrenManejo.Text == null || txtTrenManejo.Text == "")
            {
                txtTrenManejo.Focus();
                return;
            }
            sTrenManejoID = Convert.ToInt32(txtTrenManejo.Value);
        }

        private void txtTrenManejo_KeyDown(object sender, KeyEventArgs e)
        {
            // El tren de manejo es el último campo de la cadena: Enter pasa al botón que esté
            // habilitado (guardar una especificación nueva o modificar la existente).
            if (e.KeyCode == Keys.Enter && txtTrenManejo.Text != null && txtTrenManejo.Text != "")
            {
                if (cmdGuardar.Enabled)
                {
                    cmdGuardar.Focus();
                }
                else
                {
                    cmdModificar.Focus();
                }
            }
        }
        #endregion

        #region GUARDAR, MODIFICAR, ELIMINAR
        /// <summary>
        /// Busca la especificación del modelo con el mismo motor, transmisión y tracción. Si existe,
        /// carga su id y sus detalles y deja Operacion = 2 (modificar o eliminar); si no, deja
        /// Operacion = 1 (guardar una nueva).
        /// </summary>
        private void CompruebaSiExiste()
        {
            // A specification matches on model, engine text, transmission id and traction
            // together. Ordering by especificacionid means that, among several matches, the lowest
            // id is loaded.
            PgSqlCommand command = new PgSqlCommand("select especificacionid, frenosid, combustible, suspencion_did, suspencion_tid, direccionid, inyeccionid, trenmanejoid, tipo_suspencion_id from taller.especificacion where modeloid = :modeloid and motor = :motor and transmisionid = :transmisionid and traccion = :traccion order by especificacionid", this.psConnection);
            // The model must already be resolved: a null value becomes 0, and a blank string
            // cannot convert.
            command.Parameters.Add("modeloid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtModeloID.Value);
            command.Parameters.Add("motor", PgSqlType.VarChar).Value = Convert.ToString(this.txtMotorEspecifiacion.Value).Trim();
            // sTransmisionId is read from the field, so the transmission must have been resolved
            // before this call.
            command.Parameters.Add("transmisionid", PgSqlType.Int4).Value = this.sTransmisionId;
            command.Parameters.Add("traccion", PgSqlType.VarChar).Value = this.cmbTraccion.Text.Trim();
            DataTable especificacion = new DataTable();
            try
            {
                new PgSqlDataAdapter(command).Fill(especificacion);
            }
            catch (PgSqlException exception)
            {
                // On a query error Operacion becomes 0 and none of the detail controls are
                // touched.
                MessageBox.Show(exception.Message + exception.Source + exception.StackTrace);
                this.Operacion = 0;
                return;
            }
            if (especificacion.Rows.Count == 0)
            {
                // When there is no match, only the specification id is cleared. The detail combos
                // keep whatever they show, ready for a new insert.
                this.Operacion = 1;
                this.txtespecificacionID.Value = DBNull.Value;
                return;
            }
            DataRow fila = especificacion.Rows[0];
            this.Operacion = 2;
            this.txtespecificacionID.Value = fila["especificacionid"];
            this.cmbFrenos.Value = fila["frenosid"];
            // Fuel is text, so it is set through Text. Convert.ToString of a DBNull value gives an
            // empty string.
            this.cmbEnergia.Text = Convert.ToString(fila["combustible"]);
            this.cmbSuspencionDelantera.Value = fila["suspencion_did"];
            this.cmbSuspencionTrasera.Value = fila["suspencion_tid"];
            this.cmbDireccion.Value = fila["direccionid"];
            this.cmbInyeccion.Value = fila["inyeccionid"];
            this.txtTrenManejo.Value = fila["trenmanejoid"];
            this.cmbTipoSuspencionSeleccion.Value = fila["tipo_suspencion_id"];
        }

        /// <summary>
        /// Inserta la especificación nueva con los mismos campos que ModificarDatos actualiza.
        /// </summary>
        private void GuardarDatos()
        {
            // Fourteen columns are written, each bound to a named parameter that is filled below.
            PgSqlCommand command = new PgSqlCommand("insert into taller.especificacion (modeloid, descripcion, motor, combustible, traccion, transmisionid, trenmanejoid, frenosid, direccionid, inyeccionid, suspencion_did, suspencion_tid, modelomotorid, tipo_suspencion_id) values (:modeloid, :descripcion, :motor, :energia, :traccion, :transmisionid, :trenmanejoid, :frenosid, :direccionid, :inyeccionid, :suspencion_did, :suspencion_tid, :modelomotorid, :susid)", this.psConnection);
            // Mismo texto de motor que ModificarDatos y ContarModeloMotorExistentes.
            string str = this.txtCilindraje.Text.Trim() + " " + this.cmbPosicion.Text.Trim() + this.txtNumeroCilindros.Text.Trim();
            // For example, cilindraje "2.0", posicion "L", cilindros "4" and numero de motor "1AZ"
            // give "2.0 L4 1AZ". Without an engine number the text is "2.0 L4".
            if ((this.txtNumeroMotor.Value != null) && (this.txtNumeroMotor.Value != DBNull.Value))
            {
                str = str + " " + this.txtNumeroMotor.Value.ToString().Trim();
            }
            // All of these conversions run before BeginTransaction, so a conversion error throws
            // before any transaction has started.
            command.Parameters.Add("modeloid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtModeloID.Value);
            command.Parameters.Add("descripcion", PgSqlType.VarChar).Value = this.txtDescripcion.Text.Trim();
            command.Parameters.Add("motor", PgSqlType.VarChar).Value = str;
            command.Parameters.Add("energia", PgSqlType.VarChar).Value = this.cmbEnergia.Text.Trim();
            command.Parameters.Add("traccion", PgSqlType.VarChar).Value = this.cmbTraccion.Text.Trim();
            command.Parameters.Add("transmisionid", PgSqlType.Int4).Value = this.sTransmisionId;
            // These ids are read from the controls' current values, not from the ids cached by the
            // Leave handlers. A null Value becomes 0.
            command.Parameters.Add("trenmanejoid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtTrenManejo.Value);
            command.Parameters.Add("frenosid", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbFrenos.Value);
            command.Parameters.Add("direccionid", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbDireccion.Value);
            command.Parameters.Add("inyeccionid", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbInyeccion.Value);
            command.Parameters.Add("suspencion_did", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbSuspencionDelantera.Value);
            command.Parameters.Add("suspencion_tid", PgSqlType.Int4).Value = Convert.ToInt32(this.cmbSuspencionTrasera.Value);
            // With no engine model the column is stored as NULL, so a specification can be saved
            // without one.
            command.Parameters.Add("modelomotorid", PgSqlType.Int4).Value = (this.txtModeloMotorID.Value == null || this.txtModeloMotorID.Value == DBNull.Value || this.txtModeloMotorID.Text == "") ? (object)DBNull.Value : Convert.ToInt32(this.txtModeloMotorID.Value);
            // The ?? operator only replaces null; a DBNull value is passed on as it is.
            command.Parameters.Add("susid", PgSqlType.Int4).Value = this.cmbTipoSuspencionSeleccion.Value ?? DBNull.Value;
            // The single insert runs inside a transaction. A PgSqlException rolls it back and
            // shows the error text.
            PgSqlTransaction _transaction = this.psConnection.BeginTransaction();
            try
            {
                command.ExecuteNonQuery();
                _transaction.Commit();
                MessageBox.Show("Vehiculo Guardado satisfactoriamente!!", "Creacion de Nuevo Vehiculo..", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (PgSqlException exception)
            {
                _transaction.Rollback();
                MessageBox.Show(exception.Message + exception.Source + exception.StackTrace);
            }
        }

        private void cmdModificar_Click(object sender, EventArgs e)
        {
            // bCamposVacios returning true means fields are missing, and in that case nothing is
            // asked or saved.
            if (!this.bCamposVacios())
            {
                // The default button is No, so pressing Enter does not modify the vehicle by
                // accident.
                if (MessageBox.Show("Esta seguro de modificar el vehiculo?", "Modificacion de Vehiculos", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    this.ModificarDatos();
                    // The order is: update, then reload the data, then reset the form through the
                    // New button's handler.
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
        /// Borra la especificación cargada. Una especificación que algún vehículo usa no se puede
        /// borrar (la base de datos lo impide) y se avisa.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            // A null, DBNull or blank id all mean nothing is loaded, so nothing is deleted.
            if (this.txtespecificacionID.Value == null || this.txtespecificacionID.Value == DBNull.Value || this.txtespecificacionID.Text.Trim() == "")
            {
                MessageBox.Show("No hay especificacion seleccionada!!!");
                return;
            }
            if (MessageBox.Show("Esta seguro de eliminar la especificacion del vehiculo?", "Eliminacion de Vehiculos", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }
            // The delete also filters on modeloid, so an id that belongs to a model other than
            // txtModeloID removes no row.
            PgSqlCommand command = new PgSqlCommand("delete from taller.especificacion where especificacionid = :especificacionid and modeloid = :modeloid", this.psConnection);
            command.Parameters.Add("especificacionid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtespecificacionID.Value);
            command.Parameters.Add("modeloid", PgSqlType.Int4).Value = Convert.ToInt32(this.txtModeloID.Value);
            PgSqlTransaction _transaction = this.psConnection.BeginTransaction();
            try
            {
                command.ExecuteNonQuery();
                _transaction.Commit();
                MessageBox.Show("Vehiculo Eliminado satisfactoriamente!!", "Eliminacion de Vehiculos", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The reload and the reset happen only after the commit has succeeded.
                this.LlenarDatos();
                this.cmdNuevo_Click(sender, e);
            }
            catch (PgSqlException exception)
            {
                _transaction.Rollback();
                // Only the database message is shown, after the rollback. The loaded specification
                // stays on screen.
                MessageBox.Show("No se puede eliminar la especificacion: " + exception.Message);
            }
        }
        #endregion
    }
}
