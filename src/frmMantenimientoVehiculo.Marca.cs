/*
 * Runs a keyboard-driven entry sequence for a vehicle's brand, version, model, year and style,
 * then its engine and drivetrain fields, reading and writing the taller schema through
 * psConnection. In most fields, Enter enables and focuses the next control. Leaving the brand or
 * version combo with empty text sends focus back instead. Leaving the brand loads its versions.
 * Leaving the version looks up the brand/version pair, optionally inserts it, and then fills the
 * model, style and year lists. txtMarcaID carries the looked-up brand id into the model query, and
 * cmdNuevo_Click seeds the single grid row that the ValueChanged handlers write into.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using Infragistics.Win;
using Devart.Data.PostgreSql;
namespace Galnelin.WorkShop
{
    public partial class frmMantenimientoVehiculo : Form
    {
        #region PROPIEDADES CAJA DE TEXTO,COMBOS
        /// <summary>
        /// Only unlocks the version combo; whether the brand is empty is checked later by
        /// cmbMarca_Leave, not here.
        /// </summary>
        private void cmbMarca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbVersion.Enabled = true;
                cmbVersion.Focus();
            }
        }

      

        /// <summary>
        /// An empty brand disables the version combo and pulls focus back, so the user can't move
        /// on without a brand; otherwise the version list is rebuilt for the brand just typed.
        /// </summary>
        private void cmbMarca_Leave(object sender, EventArgs e)
        {
            if (cmbMarca.Text == null || cmbMarca.Text == "")
            {
                cmbVersion.Enabled = false;
                cmbMarca.Focus();
                return;
            }

            cmbVersion.Items.Clear();
            LlenarComboVersion();
           
        }
        /// <summary>
        /// Fills cmbVersion with the distinct versions stored for the trimmed brand text, ordered
        /// by version. The combo is enabled only if at least one row comes back; with no rows its
        /// enabled state is left as it was. A PgSqlException disables the combo and shows the
        /// message, source and stack trace.
        /// </summary>
        private void LlenarComboVersion()
        {
           
            PgSqlCommand sCmd;
            sCmd = new PgSqlCommand("select distinct version from taller.marca where marca = :marca order by version", psConnection);
            // Trimming lets a brand typed as " Toyota " match a stored "Toyota".
            sCmd.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Text.Trim();
            cmbVersion.Items.Clear();
            try
            {
                PgSqlDataReader sDataReader = sCmd.ExecuteReader();
                while (sDataReader.Read())
                {
                    cmbVersion.Enabled = true;
                    cmbVersion.Items.Add(sDataReader.GetString(0));
                }
                sDataReader.Close();

            }
            catch (PgSqlException e)
            {
                cmbVersion.Enabled = false;
                MessageBox.Show(e.Message + e.Source + e.StackTrace);
            }
        }
        /// <summary>
        /// Locks brand and version once the user moves on to the model, so the pair checked on
        /// leave can't change afterwards. The version is normalised before focus moves, so
        /// cmbVersion_Leave looks up the uppercased, trimmed text, e.g. " sedan " becomes "SEDAN".
        /// </summary>
        private void cmbVersion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmbMarca.Enabled = false;
                cmbVersion.Enabled = false;
                cmbModelo.Enabled = true;
                cmbVersion.Text = cmbVersion.Text.ToUpper().Trim();
                cmbModelo.Focus();

              
            }


        }
        /// <summary>
        /// An empty version disables the model combo and reopens both brand and version so the pair
        /// can be entered again from the start.
        /// </summary>
        private void cmbVersion_Leave(object sender, EventArgs e)
        {
            if (cmbVersion.Text == "" || cmbVersion.Text == null)
            {
                cmbModelo.Enabled = false;
                cmbVersion.Enabled = true;
                cmbMarca.Enabled = true;
                cmbMarca.Focus();

                
                return;
             }


            VerificaVersionExistente();
        }
        /// <summary>
        /// Looks up the exact brand/version pair. When found, its marcaid goes into txtMarcaID,
        /// which LlenarModelo parses for its model query. When not found, the user is asked whether
        /// to create it; Yes inserts it through SalvarMarca, and No clears the version and reopens
        /// the brand and version combos with the model combo locked.
        /// </summary>
        private void VerificaVersionExistente()
        {
            PgSqlCommand sCmd;
            sCmd = new PgSqlCommand("select marcaid,marca,version from taller.marca where marca = :marca and version = :version", psConnection);
            sCmd.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Text.Trim();
            sCmd.Parameters.Add("version", PgSqlType.VarChar).Value = cmbVersion.Text.Trim();
            try
            {
                PgSqlDataReader sDataReader = sCmd.ExecuteReader();
                if (sDataReader.Read())
                {
                    int Id = sDataReader.GetInt32(0);
                    txtMarcaID.Text = Id.ToString();
                    string marca = sDataReader.GetString(1);
                    // Closed before LlenarModelo, which opens its own readers on the same
                    // psConnection.
                    sDataReader.Close();
                    LlenarModelo(marca);
                }
                else
                {
                    sDataReader.Close();
                    // Button2 is the default, so pressing Enter on this prompt answers No.
                    switch (MessageBox.Show("La version " + cmbVersion.Text.Trim() + " de la marca " + cmbMarca.Text.Trim() + " No existe!!!" + "\n" + "\n" + "Desea Crearla?", "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2))
                    {
                        case DialogResult.Yes:
                            sCmd.Parameters.Clear();
                            sCmd = new PgSqlCommand("select marcaid from taller.marca where marca = :marca ", psConnection);
                            sCmd.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Text.Trim();
                            // SalvarMarca re-runs this method after inserting, which then finds
                            // the new row, fills txtMarcaID and loads the models. The next line
                            // therefore loads them a second time. LlenarModelo filters by
                            // txtMarcaID, not by the string passed to it.
                            SalvarMarca();
                            LlenarModelo(cmbMarca.Text.Trim());
                            break;

                          
                        case DialogResult.No:
                            cmbVersion.Text = "";
                            cmbMarca.Enabled = true;
                            cmbModelo.Enabled = false;
                            cmbVersion.Enabled = true;
                            cmbVersion.Focus();
                            break;
                    }

                }
                sDataReader.Close();


            }
            catch (PgSqlException e)
            {
                // Only PgSqlException is caught here; any other exception propagates out of the
                // Leave handler.
                MessageBox.Show(e.Message + e.Source + e.StackTrace);
            }

        }
        /// <summary>
        /// Inserts the trimmed brand and version; marcaid is not supplied in the insert. After a
        /// successful insert it calls VerificaVersionExistente again to read the new row's id and
        /// fill the model lists, and only then reports success. A failed insert shows the provider
        /// error and skips both steps.
        /// </summary>
        private void SalvarMarca()
        {
            PgSqlCommand sCmd;
            sCmd = new PgSqlCommand("INSERT INTO taller.marca (marca, version)  VALUES( :marca, :version);", psConnection);


            
            sCmd.Parameters.Add("marca", PgSqlType.VarChar).Value = cmbMarca.Text.Trim();
            sCmd.Parameters.Add("version", PgSqlType.VarChar).Value = cmbVersion.Text.Trim();
            
            try
            {
                sCmd.ExecuteNonQuery();
                VerificaVersionExistente();
                MessageBox.Show("Salvado satisfactoriamente");
            }
                catch (PgSqlException e)
                {
                    MessageBox.Show(e.Message + e.Source + e.StackTrace);
                }
        }
        /// <summary>
        /// Rebuilds three lists. Models are limited to the brand id in txtMarcaID, styles come from
        /// every row of taller.modelo, and years run from 1942 to the year after the current one.
        /// </summary>
        private void LlenarModelo(string marca)
        {
            cmbModelo.Items.Clear();
            cmbEstilo.Items.Clear();
            cmbAnio.Items.Clear();
            PgSqlCommand sCmd;
           
            sCmd = new PgSqlCommand("select distinct modelo from taller.modelo where marcaid = :marcaid order by modelo", psConnection);
            // Convert.ToInt32 throws FormatException on empty or non-numeric text, so txtMarcaID
            // must already hold the looked-up id when this runs.
            sCmd.Parameters.Add("marcaid", PgSqlType.Int).Value = Convert.ToInt32(txtMarcaID.Text);
            PgSqlDataReader sDataReader = sCmd.ExecuteReader();
            cmbModelo.Items.Clear();
            while (sDataReader.Read())
            {
                    cmbModelo.Items.Add(sDataReader.GetString(0));
            }
            sDataReader.Close();

            // There is no brand filter here, so every distinct style in the table is offered
            // whatever brand was chosen.
            sCmd = new PgSqlCommand("select distinct estilo from taller.modelo order by estilo" , psConnection);
            sDataReader = sCmd.ExecuteReader();
            cmbEstilo.Items.Clear();
            while (sDataReader.Read())
            {
                cmbEstilo.Items.Add(sDataReader.GetString(0));
            }
            sDataReader.Close();

            
            cmbAnio.Items.Clear();
            // The list holds current year minus 1940 entries, from 1942 up to and including next
            // year.
            for (int i = 1942; i <= DateTime.Now.Year + 1; i++)
                cmbAnio.Items.Add(i);
            // Descending order puts the newest years at the top of the list.
            cmbAnio.SortStyle = ValueListSortStyle.Descending;
        }
        private void cmbVersion_LocationChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes into row 0 of grdPropiedades, so the grid must already have a row; cmdNuevo_Click
        /// adds it.
        /// </summary>
        private void cmbVersion_ValueChanged(object sender, EventArgs e)
        {
            grdPropiedades.Rows[0].Cells["versionid"].Value = cmbVersion.Value;
        }

        /// <summary>
        /// An empty model keeps focus on the model combo and keeps the year locked; otherwise Enter
        /// opens the year combo.
        /// </summary>
        private void cmbModelo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbModelo.Text == null || cmbModelo.Text == "")
                {

                    cmbAnio.Enabled = false;
                    cmbModelo.Focus();
                    return;
                }
                cmbAnio.Enabled = true;
                cmbAnio.Focus();
            }

        }

        /// <summary>
        /// Same gate one step later: the style combo opens only once a year has been chosen.
        /// </summary>
        private void cmbAnio_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                if (cmbAnio.Text == null || cmbAnio.Text == "")
                {

                    cmbEstilo.Enabled = false;
                    cmbAnio.Focus();
                    return;
                }
                cmbEstilo.Enabled = true;
                cmbEstilo.Focus();
            }
        }
        /// <summary>
        /// Loads every transmission description, unordered, replacing whatever the combo held
        /// before.
        /// </summary>
        private void LLenarComboTransimision()
        {

            PgSqlDataReader sDataReader;
            PgSqlCommand sCmd;
          
            string sSql = "select descripcion from taller.vehiculotransmision";
            sCmd = new PgSqlCommand(sSql, psConnection);
            sDataReader = sCmd.ExecuteReader();
            cmbTransmision.Items.Clear();
            while (sDataReader.Read())
            {
                cmbTransmision.Items.Add(sDataReader.GetString(0));
            }
            sDataReader.Close();

        }

        /// <summary>
        /// Offers the distinct traction values already recorded in taller.especificacion.
        /// </summary>
        private void LLenarComboTraccion()
        {

            PgSqlDataReader sDataReader;
            PgSqlCommand sCmd;

            string sSql = "select distinct traccion from taller.especificacion";
            sCmd = new PgSqlCommand(sSql, psConnection);
            sDataReader = sCmd.ExecuteReader();
            cmbTraccion.Items.Clear();
            while (sDataReader.Read())
            {
                cmbTraccion.Items.Add(sDataReader.GetString(0));
            }
            sDataReader.Close();
        }


        /// <summary>
        /// Copies the chosen style's value into the estiloid cell of the single grid row.
        /// </summary>
        private void cmbEstilo_ValueChanged(object sender, EventArgs e)
        {
          
               grdPropiedades.Rows[0].Cells["estiloid"].Value = cmbEstilo.Value;

            
        }

        private void cmbModelo_Leave(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// With a style chosen, Enter jumps to cmdSiguiente rather than to the engine fields; an
        /// empty style keeps focus here.
        /// </summary>
        private void cmbEstilo_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                if (cmbEstilo.Text == null || cmbEstilo.Text == "")
                {

                    cmbEstilo.Enabled = true;
                    cmbEstilo.Focus();
                    return;
                }
                cmdSiguiente.Focus();
            }
        }

        /// <summary>
        /// Moves on without checking whether a transmission was picked.
        /// </summary>
        private void cmbTransmision_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
               
                cmbTraccion.Enabled = true;
                cmbTraccion.Focus();
                
               
 
            }
        }

        /// <summary>
        /// SelectAll means typing replaces the 0 that LimpiarPantalla put in the cylinder count.
        /// </summary>
        private void txtCilindraje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txtNumeroCilindros.Enabled = true;
                txtNumeroCilindros.SelectAll();
                txtNumeroCilindros.Focus();

            }

        }

        private void txtNumeroCilindros_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
               
                cmbPosicion.Enabled = true;
                cmbPosicion.Focus();

            }
        }

        /// <summary>
        /// The engine number is selected on entry so that typing overwrites any previous text.
        /// </summary>
        private void cmbPosicion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
               
                txtNumeroMotor.Enabled = true;
                txtNumeroMotor.SelectAll();
                txtNumeroMotor.Focus();

            }
        }

        /// <summary>
        /// Enter on the engine number goes straight to cmdSiguiente without checking the field.
        /// </summary>
        private void txtNumeroMotor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdSiguiente.Focus();

            }
        }

        #endregion
        #region BOTONES
        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void txtNumeroMotor_Leave(object sender, EventArgs e)
        {

        }
       
        /// <summary>
        /// Starts a new vehicle by clearing the screen and replacing every row of the propiedades
        /// table with a single row. The array holds 17 DBNull entries; DataRowCollection.Add
        /// rejects an array longer than the table's column count. The grid row it creates is the
        /// one the ValueChanged handlers write into.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {

            LimpiarPantalla();
            object[] values =
                           {
                             DBNull.Value,
                             DBNull.Value,
                             DBNull.Value,
                             DBNull.Value,                             
                             DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value,DBNull.Value
                                                      
                          };

            dsPropiedadesVehiculo1.propiedades.Rows.Clear();
            dsPropiedadesVehiculo1.propiedades.Rows.Add(values);
            utab.SelectedTab = utab.Tabs[0];
            cmbMarca.Focus();

        }

         /// <summary>
         /// Resets every field to empty, zero or DBNull, resets Operacion and the stored component
         /// ids to 0, and disables everything after the brand so the Enter chain has to be walked
         /// again. The suspension-type selector and the engine specification field stay enabled.
         /// Guardar, Eliminar and Modificar are disabled until later steps turn them back on.
         /// </summary>
         private void LimpiarPantalla()
        {
            cmbMarca.Text = "";
            cmbVersion.Text = "";
            cmbModelo.Text = "";
            cmbAnio.Text = "";
            cmbEstilo.Text = "";
            txtModeloID.Text = "";
            cmbTransmision.Text = "";
            Operacion = 0;
            txtCilindraje.Value = 0;
            txtNumeroMotor.Text = "";
            txtNumeroCilindros.Value = 0;
            cmbPosicion.Text = "";
            cmbTraccion.Text = "";
            txtMotorEspecifiacion.Text = "";
            txtMarcaID.Text = "";
             txtespecificacionID.Text = "";
            sTransmisionId = 0;
             sFrenosId = 0;
             sSuspencionDelanteraId = 0;
             sSuspencionTrasera = 0;
             sDireccion = 0;
             sInyeccion = 0;
             sTrenManejoID = 0;

             cmbSeleccionarTipoSuspencion.Value = DBNull.Value;
             cmbFrenos.Text = "";
             cmbEnergia.Text = "";
             cmbSuspencionDelantera.Text = "";
             cmbSuspencionTrasera.Text = "";
             cmbDireccion.Text = "";
             cmbInyeccion.Text = "";
             cmbEnergia.Text = "";
            txtTrenManejo.Text = "";
             txtDescripcion.Text = "";
             txtModeloMotorID.Value = DBNull.Value;


            cmbSeleccionarTipoSuspencion.Enabled = true;
            cmbFrenos.Enabled = false;
            cmbEnergia.Enabled = false;
            cmbSuspencionDelantera.Enabled = false;
            cmbSuspencionTrasera.Enabled = false;
            cmbDireccion.Enabled = false;
            cmbInyeccion.Enabled = false;
            txtTrenManejo.Enabled = false;

            cmbMarca.Enabled = true;
            cmbVersion.Enabled = false;
            cmbModelo.Enabled = false;
            cmbAnio.Enabled = false;
            cmbEstilo.Enabled = false;
            cmbTransmision.Enabled = false;
            txtCilindraje.Enabled = false;
            txtNumeroCilindros.Enabled = false;
            cmbPosicion.Enabled = false;
            cmbTraccion.Enabled = false;

            cmdGuardar.Enabled = false;
            cmdEliminar.Enabled = false;
            cmdModificar.Enabled = false;

            txtMotorEspecifiacion.Enabled = true;

            cmbMarca.Focus();
        }
        #endregion

        /// <summary>
        /// Moves to the brakes combo only when a traction value is present; with empty text, Enter
        /// does nothing and focus stays here.
        /// </summary>
        private void cmbTraccion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbTraccion.Text != null && cmbTraccion.Text != "")
                {
                    cmbFrenos.Enabled = true;
                    cmbFrenos.Focus();
                }
             

 
            }
        }
      
    }
}
