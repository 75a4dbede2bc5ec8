/*
 * Edits the contacts of the loaded customer in a grid bound to the contacto table of dsCliente,
 * and reports its editing state to the host through four parameterless events. Checks run in
 * BeforeCellUpdate: an empty name, or a phone or mobile number that the database shows under
 * another customer, can cancel the edit. A rejected cell is stored in _ErrorCell, and
 * BeforeCellDeactivate then keeps focus on it. New rows get the customer id and a local contactoid
 * when inserted, and leaving the grid commits the pending add row or discards it, depending on
 * whether it has a name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.CCliente
{
	/// <summary>
	/// Contactos de un cliente (tabla contacto de dsCliente), como cTelefonos: una fila por
	/// contacto con nombre, apellido, telefono y celular, y la casilla borrar que
	/// SaveContactos convierte en un borrado. Un numero que ya pertenece a otro cliente abre
	/// frmBuscaTelefonos; si se escoge cargar ese cliente, queda en sClienteSeleccionado y se
	/// avisa con EdicionFinalizada.
	/// </summary>
	public class cContactos : System.Windows.Forms.UserControl
	{
		private dsCliente dsCliente1;
		private UltraGrid grdData;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Cell whose edit was rejected; BeforeCellUpdate sets it and the next BeforeCellDeactivate
		/// sends focus back to it and clears it.
		/// </summary>
		private UltraGridCell _ErrorCell;
		private PgSqlConnection pscConnection;

		/// <summary>Numero que recibe el proximo contacto agregado (contactoid local).</summary>
		public int iContacto = 1;
		/// <summary>
		/// Customer id chosen with Retry in frmBuscaTelefonos; it is reset to "" when that dialog
		/// returns OK, so the host reads it after EdicionFinalizada.
		/// </summary>
		public string sClienteSeleccionado = "";

		public cContactos()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it needs the band that binding to dsCliente1
			// created; the DsCliente setter runs it again after rebinding.
			ConfigurarGrid();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			this.SuspendLayout();
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.grdData.DataMember = "contacto";
			this.grdData.DataSource = this.dsCliente1;
			this.grdData.DisplayLayout.AutoFitColumns = true;
			this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdData.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdData.DisplayLayout.Override.NullText = "";
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.Name = "grdData";
			this.grdData.TabIndex = 0;
			this.grdData.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdData_AfterRowInsert);
			this.grdData.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdData_BeforeCellUpdate);
			this.grdData.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdData_BeforeCellDeactivate);
			this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
			this.grdData.Leave += new System.EventHandler(this.grdData_Leave);
			this.Controls.Add(this.grdData);
			this.Name = "cContactos";
			this.Size = new System.Drawing.Size(400, 144);
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Muestra solo lo que se edita aqui; el resto de columnas de contacto queda oculto.
		/// </summary>
		private void ConfigurarGrid()
		{
			// With nothing bound there is no band, so there are no columns to hide or caption.
			if (grdData.DisplayLayout.Bands.Count == 0)
			{
				return;
			}
			UltraGridBand band = grdData.DisplayLayout.Bands[0];
			foreach (string oculta in new string[] { "contactoid", "clienteid", "cedula", "correoelectronico", "extension", "nombrecompleto", "telefonos" })
			{
				if (band.Columns.Exists(oculta))
				{
					band.Columns[oculta].Hidden = true;
				}
			}
			if (band.Columns.Exists("nombre")) band.Columns["nombre"].Header.Caption = "Nombre";
			if (band.Columns.Exists("apellido")) band.Columns["apellido"].Header.Caption = "Apellido";
			if (band.Columns.Exists("telefono")) band.Columns["telefono"].Header.Caption = "Telefono";
			if (band.Columns.Exists("celular")) band.Columns["celular"].Header.Caption = "Celular";
			if (band.Columns.Exists("borrar")) band.Columns["borrar"].Header.Caption = "Borrar";
		}

		private void grdData_AfterRowInsert(object sender, RowEventArgs e)
		{
			// Un contacto nuevo pertenece al cliente cargado y toma el siguiente numero local.
			if (dsCliente1.cliente.Rows.Count > 0)
			{
				// The id comes from the first cliente row only; with no customer loaded the cell
				// is left unset.
				e.Row.Cells["clienteid"].Value = dsCliente1.cliente[0].clienteid;
			}
			// Example: starting at 1, three inserted rows get 1, 2 and 3 and the counter ends at
			// 4; it is public and is not reset in this control.
			e.Row.Cells["contactoid"].Value = iContacto;
			iContacto++;
			// borrar starts false so a new row is not taken as one to delete.
			e.Row.Cells["borrar"].Value = false;
		}

		private void grdData_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && grdData.ActiveCell != null)
			{
				// Ctrl+Enter tells the host both that the last control was reached and that
				// editing is finished.
				if (e.Control)
				{
					OnLastControl();
					OnEdicionFinalizada();
				}
				else
				{
					// Plain Enter moves like Tab; on the celular column it also raises
					// LastControl. Setting Handled keeps the grid from also acting on the key.
					if (grdData.ActiveCell.Column.Key == "celular")
					{
						OnLastControl();
					}
					e.Handled = true;
					grdData.PerformAction(UltraGridAction.NextCellByTab);
				}
			}
		}

		private void grdData_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
		{
			string key = e.Cell.Column.Key;
			if (key == "nombre")
			{
				// Null, DBNull and whitespace-only names are rejected; the return keeps name edits
				// away from the number lookup.
				if (e.NewValue == null || e.NewValue is DBNull || e.NewValue.ToString().Trim() == "")
				{
					Bodega.AlertasSistema.Warning("El nombre del contacto es requerido.");
					_ErrorCell = e.Cell;
					e.Cancel = true;
					OnError();
				}
				return;
			}
			// Only non-empty phone or mobile values are looked up, so clearing a number is never
			// checked.
			if ((key == "telefono" || key == "celular") && e.NewValue != null && !(e.NewValue is DBNull) && e.NewValue.ToString().Trim() != "")
			{
				string sNumero = e.NewValue.ToString().Trim();
				string sClienteEncontrado = NumeroDeOtroCliente(sNumero);
				if (sClienteEncontrado != "")
				{
					// The dialog gets the found customer, plus the number in the argument that
					// matches the edited column and "" in the other.
					frmBuscaTelefonos frm = new frmBuscaTelefonos(this.pscConnection, sClienteEncontrado, key == "telefono" ? sNumero : "", key == "celular" ? sNumero : "");
					switch (frm.ShowDialog(this))
					{
						// Cancel rejects the value and flags the cell, so focus stays on it.
						case DialogResult.Cancel:
							_ErrorCell = e.Cell;
							e.Cancel = true;
							OnError();
							break;
						// Retry also rejects the value, but without flagging the cell; it records
						// the other customer and signals the end of editing.
						case DialogResult.Retry:
							this.sClienteSeleccionado = frm.sClienteId;
							e.Cancel = true;
							OnEdicionFinalizada();
							break;
						// OK keeps the typed value and drops any earlier selection.
						case DialogResult.OK:
							this.sClienteSeleccionado = "";
							break;
					}
				}
			}
		}

		/// <summary>
		/// Cliente (distinto del cargado) que ya tiene el numero en sus telefonos o contactos;
		/// "" si nadie lo tiene.
		/// </summary>
		private string NumeroDeOtroCliente(string pNumero)
		{
			// With no customer loaded the id is "", so a match under any customer with a non-empty
			// id is returned.
			string sClienteActual = dsCliente1.cliente.Rows.Count > 0 ? dsCliente1.cliente[0].clienteid : "";
			// Looks in customer phones and in the contacts' phone and mobile columns; the union
			// yields at most one id, which ExecuteScalar returns, or null when nothing matches.
			PgSqlCommand cmd = new PgSqlCommand("select clienteid from taller.clientetelefonos where telefono = :numero and clienteid <> :clienteid " +
				"union select clienteid from taller.contacto where (telefono = :numero or celular = :numero) and clienteid <> :clienteid limit 1", pscConnection);
			cmd.Parameters.Add("numero", PgSqlType.VarChar).Value = pNumero;
			cmd.Parameters.Add("clienteid", PgSqlType.VarChar).Value = sClienteActual;
			object resultado = cmd.ExecuteScalar();
			return (resultado == null || resultado is DBNull) ? "" : resultado.ToString();
		}

		private void grdData_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// After a rejected edit, leaving the cell is cancelled and the flagged cell is
			// reopened in edit mode. The flag is then cleared so the next deactivation goes
			// through; otherwise NoError tells the host the state is valid.
			if (_ErrorCell != null)
			{
				e.Cancel = true;
				grdData.ActiveCell = _ErrorCell;
				grdData.PerformAction(UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
			else
			{
				OnNoError();
			}
		}

		private void grdData_Leave(object sender, EventArgs e)
		{
			// Una fila nueva sin nombre se descarta al salir; con nombre se guarda en el dataset.
			if (grdData.ActiveRow != null && grdData.ActiveRow.IsAddRow)
			{
				UltraGridRow row = grdData.ActiveRow;
				// Uses the same name rule as BeforeCellUpdate: CancelUpdate drops the add row, and
				// Update commits it into the contacto table.
				if (row.Cells["nombre"].Value == null || row.Cells["nombre"].Value is DBNull || row.Cells["nombre"].Value.ToString().Trim() == "")
				{
					row.CancelUpdate();
				}
				else
				{
					row.Update();
				}
			}
		}

		public event ICCliente.ErrorHandler Error;
		protected virtual void OnError()
		{
			if (Error != null)
			{
				Error();
			}
		}

		public event ICCliente.NoErrorHandler NoError;
		protected virtual void OnNoError()
		{
			if (NoError != null)
			{
				NoError();
			}
		}

		public event ICCliente.EdicionFinalizadaHandler EdicionFinalizada;
		protected virtual void OnEdicionFinalizada()
		{
			if (EdicionFinalizada != null)
			{
				EdicionFinalizada();
			}
		}

		public event frmClienteMantenimiento.LastControlHandler LastControl;
		protected virtual void OnLastControl()
		{
			if (LastControl != null)
			{
				LastControl();
			}
		}

		public PgSqlConnection Connection
		{
			get { return this.pscConnection; }
			set { this.pscConnection = value; }
		}

		public dsCliente DsCliente
		{
			set
			{
				// Replacing the dataset rebinds the grid, and the column setup is applied again to
				// the new binding.
				this.dsCliente1 = value;
				this.grdData.DataSource = this.dsCliente1;
				ConfigurarGrid();
			}
		}
	}
}
