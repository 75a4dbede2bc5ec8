/*
 * A WinForms user control that captures a workshop customer's header data: a title chosen from a
 * list, then either a natural person's names or a company name, each on its own tab page. Choosing
 * the title "Srs." switches to the company page and marks the customer as a company; any other
 * title uses the person page. Pressing Return walks the fields in order, enabling each next
 * editor, and the Validating handlers check word counts and raise Error or NoError for the host.
 * When the surname or company name first validates with no code yet, a database function issues
 * the customer code, and DataCliente copies the fields into the single row of dsCliente1.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;
using Infragistics.Win;


namespace Galnelin.WorkShop.CCliente
{
    public partial class cDatosCliente : UserControl
    {

        
        public cDatosCliente()
        {
            InitializeComponent();

            // Starts in person mode, matching the person tab that Nuevo selects.
            esEmpresa = false;
        }


        #region Variables 

        /// <summary>
        /// Supplied by the host through Connection; LoadTitulos and both Validated handlers build
        /// their commands on it, so it has to be set before the user reaches the title list.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
        private bool esEmpresa;   // si es empresa esEmpresa=true, if persona natural esEmpresa=false;
        private string codigoviejo;
        #endregion 

        private void cbxTitulo_ValueChanged(object sender, EventArgs e)
        {           
            // Only the exact text "Srs." counts as a company title; "srs." or "Srs" fall to the
            // person branch.
            if (cbxTitulo.Text == "Srs.")             
            {
                // Tab index 1 holds the company name editor and index 0 the person name editors,
                // as the designer lays them out.
                this.utTab.SelectedTab = this.utTab.Tabs[1];
                this.chkesflota.Visible = true;
                this.chkesflota.CheckedValue = false;
                esEmpresa = true;
            }
            else
            {
                this.utTab.SelectedTab = this.utTab.Tabs[0];
                this.chkesflota.Visible = false;
                this.chkesflota.CheckedValue = false;                                                                
                esEmpresa = false;
            }
        }

        private void cbxTitulo_Enter(object sender, EventArgs e)
        {
            // Reloads the title list each time the combo gains focus.
            LoadTitulos();
        }

        public void LoadTitulos()
        {
            // The query result goes into the "cliente" table of dsClienteUtilidades1, which is
            // cleared first so repeated loads do not stack duplicate titles.
            PgSqlDataAdapter sqlAdaptador = new PgSqlDataAdapter("SELECT saludo FROM taller.saludo ", pscConnection);

            this.dsClienteUtilidades1.Clear();
            sqlAdaptador.Fill(this.dsClienteUtilidades1, "cliente");                        
        }

        #region Control TextBox Clientes (Naturales/Empresa)
        
        #region Naturales
        private void txtPrimerNombre_Validating(object sender, CancelEventArgs e)
        {
            // The first name is required and limited to one word; on failure the second name and
            // the surname row stay disabled so the user cannot move ahead past the bad value.
            if (!ValidarNombre(this.txtPrimerNombre.Text, true, 1))
            {
                e.Cancel = true;
                this.txtSegundoNombre.Enabled = false;
                // pWTop3 is the panel holding both surname editors.
                this.pWTop3.Enabled = false;

                this.OnError(); 
                Bodega.AlertasSistema.Warning("Existe un error en el primer nombre, revisar que hay sido ingresado y solamente tenga una palabra.");
            }
            else
            {
                this.OnNoError();
                this.txtSegundoNombre.Enabled = true;
                this.pWTop3.Enabled = true;                
            }
        }

        private void txtSegundoNombre_Validating(object sender, CancelEventArgs e)
        {
            // Not required but limited to two words, so an empty second name passes.
            if (!ValidarNombre(this.txtSegundoNombre.Text, false, 2))
            {
                e.Cancel = true;
                this.pWTop3.Enabled = false;
                this.OnError();
                Galnelin.Bodega.AlertasSistema.Warning("Existe un error en el segundo nombre, revisar tenga unicamente dos palabras.");
            }
            else
            {
                this.OnNoError();
                this.pWTop3.Enabled = true;

            }
        }

        private void txtPrimerApellido_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidarNombre(this.txtPrimerApellido.Text, true, 1))
            {
                e.Cancel = true;
                this.txtSegundoApellido.Enabled = false;
                this.OnError();
                Galnelin.Bodega.AlertasSistema.Warning("Existe un error en el primer nombre, revisar que hay sido ingresado y solamente tenga una palabra.");
            }
            else
            {                
                this.OnNoError(); 
                this.txtSegundoApellido.Enabled = true;
            }

        }
        #endregion




        // Eventos para actualizar los controles 

        private void txtPrimerApellido_Validated(object sender, EventArgs e)
        {
            // The code is issued only once: an empty txtCodigo means no code has been obtained for
            // this customer yet, so editing the surname later does not call the database again.
            if (this.txtCodigo.Text == "")
            {
                // The database function receives the first surname and its scalar result becomes
                // the customer code shown in txtCodigo.
                PgSqlCommand sqlPrimerApellido = new PgSqlCommand("SELECT * FROM taller.core_sp_insert_cliente_pk(:nombre);", this.pscConnection);
                sqlPrimerApellido.Parameters.Add("nombre", PgSqlType.VarChar).Value = this.txtPrimerApellido.Text;
                
                
                this.txtCodigo.Text = Convert.ToString(sqlPrimerApellido.ExecuteScalar());

                
                this.DataCliente();
            }
        }
        /// <summary>
        /// Copies the entered fields into the only customer row. It reuses row 0 when one exists,
        /// and sets clienteid to the current code on either row.
        /// </summary>
        private void DataCliente()
        {
            dsCliente.clienteRow crow;

            // dsCliente1 holds at most one customer row here; a new row is created only when the
            // table is empty, otherwise row 0 is overwritten.
            if (dsCliente1.cliente.Rows.Count == 0)
            {
                crow = this.dsCliente1.cliente.NewclienteRow();
                crow.clienteid = this.txtCodigo.Text;
            }
            else
            {
                crow = (dsCliente.clienteRow)this.dsCliente1.cliente.Rows[0];
                crow.clienteid = this.txtCodigo.Text;
            }


            // The cast needs cbxFecha to hold a date; Nuevo or the Fecha setter gives it one.
            crow.fechaingreso = (DateTime) this.cbxFecha.Value;
            crow.saludo = this.cbxTitulo.Text;            
            crow.nombre1 = this.txtPrimerNombre.Text;
            crow.nombre2 = this.txtSegundoNombre.Text;
            crow.apellido1 = this.txtPrimerApellido.Text;            
            crow.nombre_empresa = this.txtNombreEmpresa.Text;            
            crow.es_empresa = this.esEmpresa;
            
            // A row from NewclienteRow is Detached until added; a row already taken from Rows[0]
            // is not, so it is not added twice.
            if (crow.RowState == System.Data.DataRowState.Detached)
                this.dsCliente1.cliente.AddclienteRow(crow);
            // After this the row is Unchanged, so it holds no Added or Modified state.
            this.dsCliente1.cliente.Rows[0].AcceptChanges();            

        }

        private void txtSegundoApellido_Validating(object sender, CancelEventArgs e)
        {
            // Same rule as the second name: optional, at most two words.
            if (!ValidarNombre(this.txtSegundoApellido.Text, false, 2))
            {
                e.Cancel = true;
                this.OnError(); 
                Galnelin.Bodega.AlertasSistema.Warning("Existe un error en el segundo apellido, revisar tenga unicamente dos palabras.");
            }
            else
            {
                this.OnNoError();                
            }
        }

        private void txtPrimerApellido_ValueChanged(object sender, EventArgs e)
        {
        }



        #endregion
       #region Control TextBox Empresa

        private void txtNombreEmpresa_Validating(object sender, CancelEventArgs e)
        {
            // A company name is required and may have up to ten words.
            if (!ValidarNombre(this.txtNombreEmpresa.Text, true, 10))
            {
                e.Cancel = true;
                this.OnError();   
                Galnelin.Bodega.AlertasSistema.Error("El nombre de la empresa es un campo requerido, debe ingresarlo.");                
            }
            else
            {
                this.OnNoError();
            }

        }

        private void txtNombreEmpresa_Validated(object sender, EventArgs e)
        {
            if (this.txtCodigo.Text == "")
            {
                PgSqlCommand sqlNombreEmpresa = new PgSqlCommand("SELECT * FROM taller.core_sp_insert_cliente_pk(:nombre);", this.pscConnection);
                sqlNombreEmpresa.Parameters.Add("nombre", PgSqlType.VarChar).Value = this.txtNombreEmpresa.Text;
                this.txtCodigo.Text = Convert.ToString(sqlNombreEmpresa.ExecuteScalar());
                // The company name is copied into the first-name editor too, so DataCliente also
                // stores it in nombre1.
                this.txtPrimerNombre.Text = this.txtNombreEmpresa.Text;
                this.DataCliente();
            }
            // NoError is raised even when a code already existed and nothing else ran.
            this.OnNoError();

        }

        #endregion




        #region funciones auxiliares 

        /// <summary>
        /// Returns false when a required name is null or empty, or when splitting on single spaces
        /// gives more than maxWords pieces. Example: "MARIA JOSE" with maxWords 1 splits into 2
        /// pieces, so it fails; "JUAN  CARLOS" with two spaces splits into 3 pieces, so it fails a
        /// limit of 2. A maxWords of zero or less skips the word check.
        /// </summary>
        private bool ValidarNombre(string sNombre, bool esRequerido, int maxWords)
        {
            if (esRequerido)
            {
                if (sNombre == null || sNombre == "")
                {
                    return false;
                }
            }
            if (maxWords > 0)
            {
                char[] characterSeparator = { ' ' };                
                // Split on an empty string gives one empty piece, so an optional empty name passes
                // any limit of 1 or more.
                if (sNombre.Split(characterSeparator).Length > maxWords)
                {
                    return false;
                }

            }

            return true;
        }





        #endregion
        #region Funciones externar

        public void Nuevo()
        {
            // Clearing txtCodigo lets the next surname or company validation request a fresh code;
            // dsCliente1 is left unchanged.
            this.txtCodigo.Text = this.cbxTitulo.Text = this.txtPrimerNombre.Text = this.txtSegundoNombre.Text = this.txtPrimerApellido.Text = this.txtSegundoApellido.Text = this.txtNombreEmpresa.Text = "";
            this.utTab.SelectedTab = this.utTab.Tabs[0];
            // Gives DataCliente a date to read for the new customer.
            this.cbxFecha.Value = DateTime.Now;

            this.cbxTitulo.Focus();

        }


        #endregion
        #region Public Properties

        public PgSqlConnection Connection
        {
            set { this.pscConnection = value; }
            get { return this.pscConnection; }
        }
        /// <summary>
        /// Write-only: it replaces the dataset that DataCliente fills, so the host can read the row
        /// from its own instance.
        /// </summary>
        public dsCliente DsCliente
        {
            set { this.dsCliente1 = value; }
        }





        #region proprety de la clase
        public bool EsEmpresa
        {
            get { return this.esEmpresa; }
        }
        public string Codigo
        {
            get { return this.txtCodigo.Text; }
            set { this.txtCodigo.Text = value; }
        }
        public DateTime Fecha
        {
            // The getter throws when cbxFecha holds no value, since null cannot be unboxed to
            // DateTime.
            get { return (DateTime)this.cbxFecha.Value; }
            set { this.cbxFecha.Value = (DateTime)value; }
        }
        public string Titulo
        {
            get { return this.cbxTitulo.Text; }
            set { this.cbxTitulo.Text = value; }
        }
        public string PrimerNombre
        {
            get { return this.txtPrimerNombre.Text; }
            set { this.txtPrimerNombre.Text = (string)value; }
        }
        public string SegundoNombre
        {
            get { return this.txtSegundoNombre.Text; }
            set { this.txtSegundoNombre.Text = (string)value; }
        }

        public string PrimerApellido
        {
            get { return this.txtPrimerApellido.Text; }
            set { this.txtPrimerApellido.Text = (string)value; }
        }
        public string SegundoApellido
        {
            get { return this.txtSegundoApellido.Text; }
            set { this.txtSegundoApellido.Text = (string)value; }
        }

        public string NombreEmpresa
        {
            get { return this.txtNombreEmpresa.Text; }
            set { this.txtNombreEmpresa.Text = (string)value; }
        }
        #endregion
        #endregion

        #region Events defined by the user
        /// <summary>
        /// Raised only when Return is pressed in the last field of either tab, the second surname
        /// or the company name.
        /// </summary>
        public event frmClienteMantenimiento.LastControlHandler LastControl;
        protected virtual void OnLastControl()
        {
            if (LastControl != null)
            {
                LastControl();
            }
        }


        // Invocar envento para el control del codigo del Cliente ICCliente
        public event ICCliente.ErrorHandler Error;
        /// <summary>
        /// Raised by every Validating handler when its name check fails.
        /// </summary>
        protected virtual void OnError()
        {
            if (Error != null)
            {
                Error();
            }
        }

        public event ICCliente.NoErrorHandler NoError;
        /// <summary>
        /// Raised when a check passes, and also after txtNombreEmpresa_Validated.
        /// </summary>
        protected virtual void OnNoError()
        {
            if (NoError != null)
            {
                NoError();
            }
        }



        public event ICCliente.EdicionFinalizadaHandler EdicionFinalizada;
        /// <summary>
        /// Raised by Return on the last field, or by Ctrl+Return on the first surname.
        /// </summary>
        protected virtual void OnEdicionFinalizada()
        {
            if (EdicionFinalizada != null)
            {
                EdicionFinalizada();
            }
        }


        #endregion
        #region eventos del control para enter o ir al siguiente control
        private void cbxTitulo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                bool blnExiste = false;
                // Each row's first cell is compared with the trimmed text; the whole list is
                // scanned even after a match.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.cbxTitulo.Rows)
                {
                    if (row.Cells[0].Value.ToString() == this.cbxTitulo.Text.Trim())
                    {
                        blnExiste = true;
                    }
                }
                if (blnExiste == false)
                {
                    // An unknown title is rejected, the combo is emptied and keeps focus, so the
                    // user cannot move past it.
                    MessageBox.Show("( " + this.cbxTitulo.Text.Trim() + " ) no es valido!, Por Favor Seleccione un TITULO de la lista desplegable.", "GALNELIN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.cbxTitulo.Text = "";
                    this.cbxTitulo.Focus();
                    return;
                }

                // esEmpresa was already set by cbxTitulo_ValueChanged from the chosen title.
                if (esEmpresa)
                {
                    this.txtNombreEmpresa.Focus();
                }
                else
                {
                    // Going the person route empties any company name typed before.
                    this.txtNombreEmpresa.Text = "";
                    this.txtPrimerNombre.Enabled = true;
                    this.txtPrimerNombre.Focus();
                }
            }
        }

        private void txtPrimerNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
              // The next editor starts disabled in the designer and is enabled on Return, so the
              // fields are reached one at a time.
              this.txtSegundoNombre.Enabled = true;
              this.txtSegundoNombre.Focus();

            }
        }

        private void txtSegundoNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // A disabled surname panel means the second-name check has not passed yet, so it
                // is run here by calling the handler directly; the Cancel flag it sets on its own
                // event args is not read.
                if (!this.pWTop3.Enabled)
                {
                    this.txtSegundoNombre_Validating(sender, new CancelEventArgs());
                }
                this.txtPrimerApellido.Enabled = true;
                this.txtPrimerApellido.Focus();

            }
        }

        private void txtPrimerApellido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return without Ctrl goes on to the second surname; Ctrl+Return ends editing at
                // the first surname.
                if (!e.Control)
                {
                    this.txtSegundoApellido.Enabled = true;
                    this.txtSegundoApellido.Focus();

                }
                else
                {
                    this.OnEdicionFinalizada();
                }
            }
        }


        private void txtSegundoApellido_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // LastControl is raised before EdicionFinalizada, so the host sees them in that
                // order.
                this.OnLastControl();
                this.OnEdicionFinalizada();
            }
        }

        private void txtNombreEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.OnLastControl();
                this.OnEdicionFinalizada();
            }
        }

        #endregion

        public void Clear()
        {
            // Same reset as Nuevo, but the date and selected tab are left as they were.
            this.txtCodigo.Text = this.cbxTitulo.Text = this.txtPrimerNombre.Text = this.txtSegundoNombre.Text = this.txtPrimerApellido.Text = this.txtSegundoApellido.Text = this.txtNombreEmpresa.Text = "";
            
            this.cbxTitulo.Focus();
        }
    }
}
