/*
 * Provides a user control whose grid edits the clientetelefonos rows of a dsCliente dataset, with
 * the tipo column picked from a combo bound to the clientetelefonos_tipo table. Entering the grid
 * reloads that table from taller.tipotelefono. When a number is typed into the add row,
 * BeforeCellUpdate runs TelefonoEncontrado against the grid and the taller.clientetelefonos and
 * taller.contacto tables. On a match it shows frmBuscaTelefonos or a yes/no prompt and may reject
 * the edit. A rejected cell is kept in _ErrorCell, and the deactivate, key-up and mouse-up
 * handlers send focus back to it and clear it. The Enter and duplicate-check paths both query
 * through Connection, so it needs to be set before the grid is used.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.CCliente
{
	public class cTelefonos : System.Windows.Forms.UserControl
	{
        private Infragistics.Win.UltraWinGrid.UltraGrid grdData;
        private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
        private Galnelin.WorkShop.DataSets.dsClienteUtilidades dsClienteUtilidades1;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ddTiposTelefono1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ddTiposTelefono;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Cell whose edit was just rejected; while non-null, the next cell deactivation, key-up or
        /// mouse-up makes it active again and resets this field to null.
        /// </summary>
        private UltraGridCell _ErrorCell = null;
        private PgSqlConnection pscConnection;
        /// <summary>
        /// Set by TelefonoEncontrado and contacto: true when the match came from the grid or the
        /// contacto table, false when it came from clientetelefonos.
        /// </summary>
        private bool esContacto = false;

		public cTelefonos()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Replaces the column's value list with the UltraCombo, so tipo cells offer the rows
            // of clientetelefonos_tipo that grdData_Enter refills.
            grdData.DisplayLayout.Bands[0].Columns["tipo"].ValueList = ddTiposTelefono;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientetelefonos_tipo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion25 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(206);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion26 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(206);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion27 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(206);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion37 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion38 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(26);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion39 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-40);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion37 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion38 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion39 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion43 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion44 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion45 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientetelefonos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
            this.dsClienteUtilidades1 = new Galnelin.WorkShop.DataSets.dsClienteUtilidades();
            this.ddTiposTelefono1 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddTiposTelefono = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            ((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTiposTelefono1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTiposTelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            this.SuspendLayout();
            // 
            // dsClienteUtilidades1
            // 
            this.dsClienteUtilidades1.DataSetName = "dsClienteUtilidades";
            this.dsClienteUtilidades1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsClienteUtilidades1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ddTiposTelefono1
            // 
            this.ddTiposTelefono1.DataMember = "clientetelefonos_tipo";
            this.ddTiposTelefono1.DataSource = this.dsClienteUtilidades1;
            this.ddTiposTelefono1.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn137.Width = 189;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn137});
            this.ddTiposTelefono1.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand9});
            this.ddTiposTelefono1.DisplayLayout.ColScrollRegions.AddRange(new Infragistics.Win.UltraWinGrid.ColScrollRegion[] {
            colScrollRegion25,
            colScrollRegion26,
            colScrollRegion27});
            this.ddTiposTelefono1.DisplayLayout.RowScrollRegions.AddRange(new Infragistics.Win.UltraWinGrid.RowScrollRegion[] {
            rowScrollRegion37,
            rowScrollRegion38,
            rowScrollRegion39});
            this.ddTiposTelefono1.DisplayMember = "tipo";
            this.ddTiposTelefono1.Location = new System.Drawing.Point(172, 80);
            this.ddTiposTelefono1.Name = "ddTiposTelefono1";
            this.ddTiposTelefono1.Size = new System.Drawing.Size(208, 28);
            this.ddTiposTelefono1.TabIndex = 36;
            this.ddTiposTelefono1.ValueMember = "tipo";
            this.ddTiposTelefono1.Visible = false;
            // 
            // ddTiposTelefono
            // 
            this.ddTiposTelefono.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ddTiposTelefono.DataMember = "clientetelefonos_tipo";
            this.ddTiposTelefono.DataSource = this.dsClienteUtilidades1;
            this.ddTiposTelefono.DisplayLayout.ColScrollRegions.AddRange(new Infragistics.Win.UltraWinGrid.ColScrollRegion[] {
            colScrollRegion37,
            colScrollRegion38,
            colScrollRegion39});
            this.ddTiposTelefono.DisplayLayout.RowScrollRegions.AddRange(new Infragistics.Win.UltraWinGrid.RowScrollRegion[] {
            rowScrollRegion43,
            rowScrollRegion44,
            rowScrollRegion45});
            this.ddTiposTelefono.DisplayMember = "tipo";
            this.ddTiposTelefono.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ddTiposTelefono.Location = new System.Drawing.Point(172, 112);
            this.ddTiposTelefono.Name = "ddTiposTelefono";
            this.ddTiposTelefono.Size = new System.Drawing.Size(208, 21);
            this.ddTiposTelefono.TabIndex = 37;
            this.ddTiposTelefono.ValueMember = "tipo";
            this.ddTiposTelefono.Visible = false;
            // 
            // grdData
            // 
            this.grdData.DataMember = "clientetelefonos";
            this.grdData.DataSource = this.dsCliente1;
            this.grdData.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdData.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.FieldLen = 15;
            appearance4.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn139.Header.Appearance = appearance4;
            ultraGridColumn139.Header.Caption = "Telefono";
            ultraGridColumn139.MaskInput = "(999)9999-99999";
            ultraGridColumn139.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(144, 0);
            ultraGridColumn140.FieldLen = 40;
            appearance5.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn140.Header.Appearance = appearance5;
            ultraGridColumn140.Header.Caption = "Tipo";
            ultraGridColumn140.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(206, 0);
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142});
            ultraGridBand10.UseRowLayout = true;
            this.grdData.DisplayLayout.BandsSerializer.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridBand[] {
            ultraGridBand10});
            this.grdData.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.grdData.DisplayLayout.Override.NullText = "";
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(400, 144);
            this.grdData.TabIndex = 0;
            this.grdData.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdData_BeforeCellUpdate);
            this.grdData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyUp);
            this.grdData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdData_MouseUp);
            this.grdData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdData_InitializeLayout);
            this.grdData.EnabledChanged += new System.EventHandler(this.grdData_EnabledChanged);
            this.grdData.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdData_AfterRowInsert);
            this.grdData.CellDataError += new Infragistics.Win.UltraWinGrid.CellDataErrorEventHandler(this.grdData_CellDataError);
            this.grdData.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdData_BeforeCellDeactivate);
            this.grdData.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdData_AfterCellUpdate);
            this.grdData.Enter += new System.EventHandler(this.grdData_Enter);
            this.grdData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdData_KeyPress);
            this.grdData.Leave += new System.EventHandler(this.grdData_Leave);
            this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cTelefonos
            // 
            this.Controls.Add(this.ddTiposTelefono);
            this.Controls.Add(this.ddTiposTelefono1);
            this.Controls.Add(this.grdData);
            this.Name = "cTelefonos";
            this.Size = new System.Drawing.Size(400, 144);
            ((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTiposTelefono1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTiposTelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Stamps each new phone row with the clienteid of the first cliente row; if that table is
        /// empty, the exception is swallowed and clienteid stays unset.
        /// </summary>
        private void grdData_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                e.Row.Cells["clienteid"].Value = ((dsCliente.clienteRow)dsCliente1.cliente.Rows[0]).clienteid;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Enter moves to the next cell as Tab would, while Ctrl+Enter raises LastControl and then
        /// EdicionFinalizada. The column key is read first, so with no active cell the exception
        /// fires before either branch and the key does nothing.
        /// </summary>
        private void grdData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string key = this.grdData.ActiveCell.Column.Key;
                    if (e.Control)
                    {
                        this.OnLastControl();
                        this.OnEdicionFinalizada();
                    }
                    else
                    {
                        e.Handled = true;
                        grdData.PerformAction(UltraGridAction.NextCellByTab);
                    }
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// Runs the duplicate check only for the telefono cell of the add row. Empty strings stand
        /// in for the name arguments, and the celular argument is "", so only the typed number is
        /// searched.
        /// </summary>
        private void grdData_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            string key = e.Cell.Column.Key;
            if (key == "telefono" && this.grdData.ActiveRow.IsAddRow)
            {
                string sClienteActual = "";
                string sTelefonoActual = "";
                string sNuevoTelefono = e.NewValue.ToString();
                string sNuevoCelular = e.NewValue.ToString();

                esContacto = false;
                string sClienteEncontrado = TelefonoEncontrado(sClienteActual, sTelefonoActual, e.NewValue.ToString(), "");
                // A clienteid means the number belongs to a stored client or contact. Cancel
                // rejects the edit and pins the cell; Retry stores the chosen client in
                // sClienteSeleccionado and ends editing through LastControl and EdicionFinalizada;
                // OK clears the selection and keeps the value.
                if (sClienteEncontrado != "" && sClienteEncontrado != "Encontrado")
                {
                    frmBuscaTelefonos frm = new frmBuscaTelefonos(this.pscConnection, sClienteEncontrado, e.NewValue.ToString(), "");
                    DialogResult iResult = frm.ShowDialog(this);
                    switch (iResult)
                    {
                        case DialogResult.Cancel:
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                            this.OnError();
                            break;
                        case DialogResult.Retry:
                            this.sClienteSeleccionado = frm.sClienteId;
                            OnLastControl();
                            OnEdicionFinalizada();
                            break;
                        case DialogResult.OK:
                            this.sClienteSeleccionado = "";
                            break;
                    }
                }
                // "Encontrado" means another row in this grid holds the same number. The prompt
                // defaults to No, and No rejects the edit exactly as Cancel does above.
                if (sClienteEncontrado == "Encontrado")
                {
                    DialogResult result = MessageBox.Show(("El celular " + e.NewValue.ToString() + " ya existe a los contactos de este cliente!!" +
                                                            "\nPertenece al contacto " + contacto(e.NewValue.ToString()) +
                                                            " \nDesea agregarlo como una nueva entrada??"),
                                                            "GALNELIN", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            this._ErrorCell = null;
                            break;
                        case DialogResult.No:
                            _ErrorCell = e.Cell;
                            e.Cancel = true;
                            this.OnError();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the tipo of the first other grid row whose phone equals telefono, or "" when
        /// there is none.
        /// </summary>
        private string contacto(string telefono)
        {
            char[] charsToRemove = { '(', ')', '-', '_' };
            foreach (UltraGridRow ugr in grdData.Rows)
            {
                string sCliente = ugr.Cells["clienteid"].ToString();
                string sTelefono = ugr.Cells["telefono"].Value.ToString().Trim(charsToRemove);
                UltraGridRow oUltimaFila = this.grdData.ActiveRow;

                // Skips the active row, the one being edited, so the new value is not matched
                // against itself. Trim only strips mask characters from the ends to test for
                // blanks, e.g. an unfilled "(___)____-_____" trims to "" and is ignored; the
                // equality test uses the raw text.
                if (ugr != oUltimaFila)
                {
                    if (ugr.Cells["telefono"].Value.ToString().Trim(charsToRemove) != "" &&
                        ugr.Cells["telefono"].Value.ToString() == telefono)
                    {
                        this.esContacto = true;
                        return ugr.Cells["tipo"].Value.ToString();
                    }
                    else if (ugr.Cells["telefono"].Value.ToString().Trim(charsToRemove) != "" &&
                        ugr.Cells["telefono"].Value.ToString() == telefono)
                    {
                        this.esContacto = true;
                        return ugr.Cells["tipo"].Value.ToString();
                    }

                }
            }
            return "";
        }

        /// <summary>
        /// With a pending _ErrorCell, leaving is blocked and focus returns to that cell. Otherwise
        /// a blank telefono or tipo cell also blocks leaving; any other cell raises NoError.
        /// </summary>
        private void grdData_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Cancel = true;
                grdData.ActiveCell = _ErrorCell;
                grdData.PerformAction(UltraGridAction.ExitEditMode);
                _ErrorCell = null;
            }
            else
            {
                string key = this.grdData.ActiveCell.Column.Key;
                switch (key)
                {
                    case "telefono":
                    case "tipo":
                        if (this.grdData.ActiveCell.Value == null ||
                             this.grdData.ActiveCell.Value is System.DBNull ||
                            ((string)this.grdData.ActiveCell.Value) == "")
                        {
                            e.Cancel = true;
                            this.grdData.PerformAction(UltraGridAction.ExitEditMode);
                            return;
                        }
                        break;
                }
                this.OnNoError();
            }
        }

        /// <summary>
        /// Same focus restore as BeforeCellDeactivate, also marking the key as handled.
        /// </summary>
        private void grdData_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (_ErrorCell != null)
            {
                e.Handled = true;
                grdData.ActiveCell = _ErrorCell;
                grdData.PerformAction(UltraGridAction.ExitEditMode);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// Same focus restore, for when the rejected edit is followed by a mouse click.
        /// </summary>
        private void grdData_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_ErrorCell != null)
            {
                grdData.ActiveCell = _ErrorCell;
                grdData.PerformAction(UltraGridAction.ExitEditMode);
                _ErrorCell = null;
            }
        }

        /// <summary>
        /// Guarantees a row to edit: an empty grid gets a new add row, otherwise the first row is
        /// used, and its telefono cell becomes active.
        /// </summary>
        private void grdData_Enter(object sender, System.EventArgs e)
        {
            UltraGridRow oUltraGridRow;

            if (grdData.Rows.Count == 0)
            {
                oUltraGridRow = this.grdData.DisplayLayout.Bands[0].AddNew();
            }
            else
            {
                oUltraGridRow = this.grdData.Rows[0];
            }
            grdData.ActiveCell = oUltraGridRow.Cells["telefono"];
            grdData.PerformAction(UltraGridAction.ExitEditMode);

            string SQL = "SELECT distinct tipo " +
                         "FROM taller.tipotelefono;";
            Devart.Data.PostgreSql.PgSqlDataAdapter tipostelefono = new Devart.Data.PostgreSql.PgSqlDataAdapter(SQL, this.pscConnection);
            // Fill appends rows to a table without a primary key, so clearing first keeps repeated
            // entries into the grid from duplicating the type list.
            dsClienteUtilidades1.Tables["clientetelefonos_tipo"].Clear();
            tipostelefono.Fill(dsClienteUtilidades1, "clientetelefonos_tipo");
        }

        /// <summary>
        /// On leaving the grid, a pending add row is committed only if both telefono and tipo are
        /// filled; otherwise its edits are discarded with CancelUpdate.
        /// </summary>
        private void grdData_Leave(object sender, System.EventArgs e)
        {
            if (this.grdData.ActiveRow != null && this.grdData.ActiveRow.IsAddRow)
            {
                UltraGridRow oUltimaFila = this.grdData.ActiveRow;
                if (oUltimaFila.Cells["telefono"].Value is DBNull ||
                    (string)oUltimaFila.Cells["telefono"].Value == "" ||
                    oUltimaFila.Cells["tipo"].Value is DBNull ||
                    (string)oUltimaFila.Cells["tipo"].Value == "")
                {
                    oUltimaFila.CancelUpdate();
                }
                else
                {
                    oUltimaFila.Update();
                }
            }
        }

        /// <summary>
        /// Checks sources in a fixed order and returns at the first hit. First it compares telefono
        /// with celular, then other grid rows, giving "Encontrado" for either. Next come the stored
        /// client phones and then contacts, giving the matching clienteid. It returns "" when
        /// nothing matches.
        /// </summary>
        private string TelefonoEncontrado(string nombre, string apellido, string telefono, string celular)
        {
            char[] charsToRemove = { '(', ')', '-', '_' };

            // esta parte del post es para buscar en la misma ventana si se encuentra el mismo digitado en la grilla del centro
            // de telefonos.
            if (telefono != "" && celular != "" && telefono == celular)
            {
                this.esContacto = true;
                return "Encontrado";
            }
            // The grid scan compares raw cell text, e.g. "(809)555-1234" matches only an identical
            // masked string, not "8095551234".
            foreach (UltraGridRow ugr in grdData.Rows)
            {
                string sCliente = ugr.Cells["clienteid"].ToString();
                string sTelefono = ugr.Cells["telefono"].Value.ToString().Trim(charsToRemove);
                UltraGridRow oUltimaFila = this.grdData.ActiveRow;

                if (ugr != oUltimaFila &&
                    ugr.Cells["telefono"].Value.ToString().Trim(charsToRemove) != "" &&
                    ugr.Cells["telefono"].Value.ToString() == telefono)
                {
                    this.esContacto = true;
                    return "Encontrado";
                }
            }

            //telefonos
            string SQLTel = "select clienteid, telefono from taller.clientetelefonos ";

            //contactos
            string SQLCont = "select clienteid, telefono, celular from taller.contacto ";

            // Both tables are loaded in full on every call and scanned in memory.
            Devart.Data.PostgreSql.PgSqlDataAdapter odataTel = new Devart.Data.PostgreSql.PgSqlDataAdapter(SQLTel, pscConnection);
            Devart.Data.PostgreSql.PgSqlDataAdapter odataCont = new Devart.Data.PostgreSql.PgSqlDataAdapter(SQLCont, pscConnection);
            DataTable dtTelefonos = new DataTable("telefono1");
            DataTable dtContactos = new DataTable("contacto1");
            odataTel.Fill(dtTelefonos);
            odataCont.Fill(dtContactos);

            // A blank celular never matches here: a row passes the blank test only if its text is
            // non-empty, so it can't equal "".
            foreach(DataRow row in dtTelefonos.Rows)
            {
                string sCliente = row["clienteid"].ToString();
                string sTelefono = row["telefono"].ToString().Trim(charsToRemove);
                if (row["telefono"].ToString().Trim(charsToRemove) != "" &&
                    row["telefono"].ToString() == telefono)
                {
                    this.esContacto = false;
                    return sCliente;
                }
                else if (row["telefono"].ToString().Trim(charsToRemove) != "" &&
                    row["telefono"].ToString() == celular)
                {
                    this.esContacto = false;
                    return sCliente;
                }
            }

            // Contact rows are tried against all four pairings of their telefono and celular with
            // the two inputs, in order.
            foreach(DataRow row in dtContactos.Rows)
            {
                string sCliente = row["clienteid"].ToString();
                string sTelefono = row["telefono"].ToString().Trim(charsToRemove);

                if (row["telefono"].ToString().Trim(charsToRemove) != "" &&
                    row["telefono"].ToString() == telefono)
                {
                    this.esContacto = true;
                    return sCliente;
                }
                else if (row["celular"].ToString().Trim(charsToRemove) != "" &&
                         row["celular"].ToString() == telefono)
                {
                    this.esContacto = true;
                    return sCliente;
                }
                else if (row["telefono"].ToString().Trim(charsToRemove) != "" &&
                         row["telefono"].ToString() == celular)
                {
                    this.esContacto = true;
                    return sCliente;
                }
                else if (row["celular"].ToString().Trim(charsToRemove) != "" &&
                         row["celular"].ToString() == celular)
                {
                    this.esContacto = true;
                    return sCliente;
                }
            }

            return "";
        }


		public event ICCliente.ErrorHandler Error;

		/// <summary>
		/// Raises Error when there are subscribers; used whenever an edit is rejected.
		/// </summary>
		protected virtual void OnError()
		{
			if (Error != null) Error();
		}

		public event ICCliente.NoErrorHandler NoError;

		/// <summary>
		/// Raised only from BeforeCellDeactivate, when a cell is left without a pending rejection
		/// or blank required field.
		/// </summary>
		protected virtual void OnNoError()
		{
			if (NoError != null) NoError();
		}

		public event ICCliente.EdicionFinalizadaHandler EdicionFinalizada;

		/// <summary>
		/// Raised together with OnLastControl on Ctrl+Enter and on the Retry choice in
		/// BeforeCellUpdate.
		/// </summary>
		protected virtual void OnEdicionFinalizada()
		{
			if (EdicionFinalizada != null) EdicionFinalizada();
		}

		// Evento cuando la edición de la grilla llega al último control
		public event frmClienteMantenimiento.LastControlHandler LastControl;

		// Este modulo dispara todos los métodos asociados a este evento
		protected virtual void OnLastControl()
		{
			if (LastControl != null) LastControl();
		}


        private void grdData_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }


        /// <summary>
        /// Clearing a tipo cell shows a warning, pins the cell in _ErrorCell and raises Error, so
        /// the next deactivation returns focus to it.
        /// </summary>
        private void grdData_AfterCellUpdate(object sender, CellEventArgs e)
        {
            string key = e.Cell.Column.Key;
            switch (key)
            {
                case "tipo":
                    if (e.Cell.Value == null || e.Cell.Value is System.DBNull ||
                       ((string)e.Cell.Value) == "")
                    {
                        Galnelin.Bodega.AlertasSistema.Warning("Ambos campos son requeridos, debe llenar ambos campos para poder guardar un numero de telefono.");
                        _ErrorCell = e.Cell;
                        this.OnError();
                    }
                    break;

            }

        }

        private void grdData_EnabledChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// A value the cell can't accept reverts to its previous value without the grid's own error
        /// message.
        /// </summary>
        private void grdData_CellDataError(object sender, Infragistics.Win.UltraWinGrid.CellDataErrorEventArgs e)
        {
            e.RaiseErrorEvent = false;
            e.RestoreOriginalValue = true;
        }

        private void grdData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Connection used both for loading phone types and for the duplicate-check queries.
        /// </summary>
        public PgSqlConnection Connection
        {
            get { return pscConnection; }
            set { pscConnection = value; }
        }

		/// <summary>
		/// Rebinds the grid to a dataset supplied by the host; AfterRowInsert then reads clienteid
		/// from this dataset's cliente table.
		/// </summary>
		public dsCliente DsCliente { set { dsCliente1 = value; grdData.DataSource = dsCliente1; } }
		/// <summary>
		/// Empties every table of the current dataset, including the grid's phone rows.
		/// </summary>
		public void clear() { dsCliente1.Clear(); }

        /// <summary>
        /// Client chosen in frmBuscaTelefonos: its sClienteId on Retry, "" on OK, and left
        /// unchanged on Cancel.
        /// </summary>
        public string sClienteSeleccionado = "";
    }
}
