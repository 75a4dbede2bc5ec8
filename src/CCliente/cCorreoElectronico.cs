/*
 * Edits a client's e-mail addresses in a grid bound to the clientecorreoelectronico table of
 * dsCliente, with a hidden drop-down supplying the tipo values. When the grid gets focus it
 * activates the first row (adding one if the grid is empty) and refills the type list from the
 * database through Connection. Empty address or type values are rejected: BeforeCellUpdate stores
 * the offending cell in _ErrorCell, and the next deactivate, key-up or mouse-up sends editing back
 * to it. Leaving the grid commits or discards an unfinished add-row, and outcomes reach the host
 * through the Error, NoError, EdicionFinalizada and LastControl events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.CCliente {
	public class cCorreoElectronico : UserControl {
		private dsCliente dsCliente1;
		private dsClienteUtilidades dsClienteUtilidades1;

		private Infragistics.Win.UltraWinGrid.UltraGrid grdData;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddTiposEmail;

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Cell whose edit was rejected; set in BeforeCellUpdate and cleared by whichever of the
		/// deactivate, key-up or mouse-up handlers runs first afterwards.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraGridCell _ErrorCell;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;

		public cCorreoElectronico() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// The tipo column is bound here because the band and the drop-down exist only after
			// InitializeComponent; DropDownList style limits input to listed values.
			grdData.DisplayLayout.Bands[0].Columns["tipo"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			grdData.DisplayLayout.Bands[0].Columns["tipo"].ValueList = ddTiposEmail;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecorreoelectronico", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecorreoelectronico_tipo", -1);
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.dsClienteUtilidades1 = new Galnelin.WorkShop.DataSets.dsClienteUtilidades();
			this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ddTiposEmail = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTiposEmail)).BeginInit();
			this.SuspendLayout();
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dsClienteUtilidades1
			// 
			this.dsClienteUtilidades1.DataSetName = "dsClienteUtilidades";
			this.dsClienteUtilidades1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// grdData
			// 
			this.grdData.DataMember = "clientecorreoelectronico";
			this.grdData.DataSource = this.dsCliente1;
			this.grdData.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdData.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn18.FieldLen = 200;
			appearance61.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn18.Header.Appearance = appearance61;
			ultraGridColumn18.Header.Caption = "Correo Electronico";
			ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(192, 0);
			ultraGridColumn19.FieldLen = 40;
			appearance62.ForeColor = System.Drawing.Color.Red;
			ultraGridColumn19.Header.Appearance = appearance62;
			ultraGridColumn19.Header.Caption = "Tipo";
			ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 0);
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
			ultraGridBand5.UseRowLayout = true;
			this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grdData.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
			this.grdData.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
			this.grdData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdData.DisplayLayout.Override.NullText = "";
			this.grdData.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.Location = new System.Drawing.Point(0, 0);
			this.grdData.Name = "grdData";
			this.grdData.Size = new System.Drawing.Size(400, 164);
			this.grdData.TabIndex = 0;
			this.grdData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdEmail_MouseUp);
			this.grdData.Leave += new System.EventHandler(this.grdData_Leave);
			this.grdData.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdData_AfterRowInsert);
			this.grdData.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdEmail_BeforeCellUpdate);
			this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
			this.grdData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdEmail_KeyUp);
			this.grdData.Enter += new System.EventHandler(this.grdData_Enter);
			this.grdData.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdEmail_BeforeCellDeactivate);
			this.ddTiposEmail.DataMember = "clientecorreoelectronico_tipo";
			this.ddTiposEmail.DataSource = this.dsClienteUtilidades1;
			this.ddTiposEmail.DisplayLayout.AutoFitColumns = true;
			ultraGridBand6.AddButtonCaption = "clientecorreoelectronico";
			ultraGridBand6.ColHeadersVisible = false;
			ultraGridBand6.UseRowLayout = true;
			this.ddTiposEmail.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.ddTiposEmail.DisplayMember = "tipo";
			this.ddTiposEmail.Location = new System.Drawing.Point(212, 72);
			this.ddTiposEmail.Name = "ddTiposEmail";
			this.ddTiposEmail.Size = new System.Drawing.Size(168, 20);
			this.ddTiposEmail.TabIndex = 39;
			this.ddTiposEmail.Text = "ultraDropDown1";
			this.ddTiposEmail.ValueMember = "tipo";
			this.ddTiposEmail.Visible = false;
			// 
			// cCorreoElectronico
			// 
			this.Controls.Add(this.ddTiposEmail);
			this.Controls.Add(this.grdData);
			this.Name = "cCorreoElectronico";
			this.Size = new System.Drawing.Size(400, 164);
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTiposEmail)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void grdData_AfterRowInsert(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e) {
			// Needs at least one row in dsCliente1.cliente; the new address takes the clienteid of
			// the first one.
			e.Row.Cells["clienteid"].Value = dsCliente1.cliente[0].clienteid;
			grdData.ActiveCell = e.Row.Cells["correoelectronico"];
			grdData.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
		}

		/// <summary>
		/// Return moves to the next cell, Ctrl+Return raises EdicionFinalizada instead, and Return
		/// on the tipo column raises LastControl before either.
		/// </summary>
		private void grdData_KeyDown(object sender, KeyEventArgs e) {
			if( e.KeyCode == Keys.Return ) {
				string column = grdData.ActiveCell.Column.Key;
				if( column == "tipo" ) {
					OnLastControl();
				}

				if( e.Control ) {
					OnEdicionFinalizada();
				} else {
					grdData.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.NextCell, false, false);
				}
			}
		}

		private void grdEmail_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e) {
			string key = e.Cell.Column.Key;
			
			if( key == "correoelectronico" || key == "tipo" ) {
				// Null, DBNull and the empty string all count as missing; the string cast is
				// reached only after the first two are ruled out.
				if( e.NewValue == null || e.NewValue is DBNull || (string)e.NewValue == "" ) {
					Bodega.AlertasSistema.Warning("Ambos campos son requeridos, debe llenar ambos campos para poder guardar un correo electronico.");
					OnError();
					e.Cancel = true;
					_ErrorCell = e.Cell;
				}
			}
		}
		/// <summary>
		/// After a rejected update, leaving the cell is cancelled once and editing returns to the
		/// stored cell; otherwise an empty address or type in the active cell also holds focus
		/// there, and NoError is raised only when the cell passes.
		/// </summary>
		private void grdEmail_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e) {
			if( _ErrorCell != null ) {
				e.Cancel = true;
				grdData.ActiveCell = _ErrorCell;
				grdData.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			} else {
				string key = grdData.ActiveCell.Column.Key;
				if( key == "correoelectronico" || key == "tipo" ) {
					if( grdData.ActiveCell.Value == null || grdData.ActiveCell.Value is DBNull || (string)grdData.ActiveCell.Value == "" ) {
						e.Cancel = true;
						grdData.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
						return;
					}
				}

				OnNoError();
			}
		}

		/// <summary>
		/// Same recovery as on deactivate, for key releases; marking the key handled stops the grid
		/// acting on it.
		/// </summary>
		private void grdEmail_KeyUp(object sender, KeyEventArgs e) {
			if( _ErrorCell != null ) {
				e.Handled = true;
				grdData.ActiveCell = _ErrorCell;
				grdData.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}
		private void grdEmail_MouseUp(object sender, MouseEventArgs e) {
			if( _ErrorCell != null ) {
				grdData.ActiveCell = _ErrorCell;
				grdData.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
				_ErrorCell = null;
			}
		}

		private void grdData_Enter(object sender, EventArgs e) {
			Infragistics.Win.UltraWinGrid.UltraGridRow row;
			// An empty grid gets a new row so there is always an address cell to start editing.
			if( grdData.Rows.Count == 0 ) {
				row = grdData.DisplayLayout.Bands[0].AddNew();
			} else {
				row = grdData.Rows[0];
			}
			grdData.ActiveCell = row.Cells["correoelectronico"];
			grdData.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);

			// The type list is reloaded on each entry from taller.tipocorreo and the types already
			// stored, so Connection must be set before the grid gets focus.
			Devart.Data.PostgreSql.PgSqlDataAdapter dataAdapter = new Devart.Data.PostgreSql.PgSqlDataAdapter("SELECT tipo FROM taller.tipocorreo UNION SELECT tipo FROM taller.clientecorreoelectronico;", this.pscConnection);
			// UNION merges the catalog types with types already stored on addresses and drops
			// duplicate names between them.
			dataAdapter.Fill(dsClienteUtilidades1, "clientecorreoelectronico_tipo");
		}

		private void grdData_Leave(object sender, EventArgs e) {
			// Only the add-row is handled: if either field is empty its pending edit is cancelled,
			// otherwise it is committed to the data table.
			if( grdData.ActiveRow != null && grdData.ActiveRow.IsAddRow ) {
				Infragistics.Win.UltraWinGrid.UltraGridRow row = grdData.ActiveRow;
				if( row.Cells["correoelectronico"].Value is DBNull || (string)row.Cells["correoelectronico"].Value == "" || row.Cells["tipo"].Value is DBNull || (string)row.Cells["tipo"].Value == "" ) {
					row.CancelUpdate();
				} else {
					row.Update();
				}
			}
		}

		/// <summary>
		/// Raised after each rejected update; NoError follows once a cell passes the deactivate
		/// checks.
		/// </summary>
		public event ICCliente.ErrorHandler Error;
		protected virtual void OnError() {
			if( Error != null ) {
				Error();
			}
		}

		public event ICCliente.NoErrorHandler NoError;
		protected virtual void OnNoError() {
			if( NoError != null ) {
				NoError();
			}
		}

		public event ICCliente.EdicionFinalizadaHandler EdicionFinalizada;
		protected virtual void OnEdicionFinalizada() {
			if( EdicionFinalizada != null ) {
				EdicionFinalizada();
			}
		}

		public event frmClienteMantenimiento.LastControlHandler LastControl;
		protected virtual void OnLastControl() {
			if( LastControl != null ) {
				LastControl();
			}
		}

		public Devart.Data.PostgreSql.PgSqlConnection Connection {
			get {
				return this.pscConnection;
			}
			set {
				this.pscConnection = value;
			}
		}

		/// <summary>
		/// Rebinding keeps DataMember clientecorreoelectronico, so the new set needs that table,
		/// and AfterRowInsert reads its cliente table.
		/// </summary>
		public dsCliente DsCliente {
			set {
				this.dsCliente1 = value;
				this.grdData.DataSource = this.dsCliente1;
			}
		}
	}
}
