/*
 * Lets the user edit a customer's addresses in a grid bound to the clientedireccion table, with
 * the barrio, ciudad, estado and pais columns offering drop-down lists. Each time the grid gains
 * focus, those lists are reloaded from the distinct values already stored in the database. A blank
 * required cell is rejected and remembered in _ErrorCell, and later key, mouse or cell-leave
 * events send focus back to it. The host learns about validation and completion through the Error,
 * NoError, LastControl and EdicionFinalizada events. Connection must be set before the grid gets
 * focus, and the bound data set needs at least one cliente row before an address row is added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Galnelin.Bodega;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;

namespace Galnelin.WorkShop.CCliente
{
	/// <summary>
	/// Summary description for cDirecciones.
	/// </summary>
	public class cDirecciones : System.Windows.Forms.UserControl
	{

		#region "Designr vars"
		private Infragistics.Win.UltraWinGrid.UltraGrid grdData;	
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsClienteUtilidades dsClienteUtilidades1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddPais;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddEstado;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddCiudad;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddBarrio;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		// variables
		private int		iDireccion = 1;
		/// <summary>
		/// Holds the cell whose update was just cancelled for being blank until a later event
		/// refocuses it and clears it; while set, BeforeCellUpdate does not raise NoError.
		/// </summary>
		private UltraGridCell _ErrorCell = null;
		/// <summary>
		/// Stays null until the Connection property is set, and grdData_Enter queries with it.
		/// </summary>
		private PgSqlConnection pscConnection = null;

		/// <summary>
		/// Binds four columns to the hidden drop-downs only after InitializeComponent, because
		/// those columns exist only once the designer layout has been built.
		/// </summary>
		public cDirecciones()
		{
			InitializeComponent();
			this.grdData.DisplayLayout.Bands[0].Columns["barrio"].Style = ColumnStyle.DropDown;
			this.grdData.DisplayLayout.Bands[0].Columns["barrio"].ValueList = ddBarrio;
			this.grdData.DisplayLayout.Bands[0].Columns["ciudad"].Style = ColumnStyle.DropDown;
			this.grdData.DisplayLayout.Bands[0].Columns["ciudad"].ValueList = ddCiudad;
			this.grdData.DisplayLayout.Bands[0].Columns["estado"].Style = ColumnStyle.DropDown;
			this.grdData.DisplayLayout.Bands[0].Columns["estado"].ValueList = ddEstado;
			this.grdData.DisplayLayout.Bands[0].Columns["pais"].Style = ColumnStyle.DropDown;
			this.grdData.DisplayLayout.Bands[0].Columns["pais"].ValueList = ddPais;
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion_pais", -1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion_estado", -1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion_ciudad", -1);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientedireccion_barrio", -1);
            this.grdData = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.dsClienteUtilidades1 = new Galnelin.WorkShop.DataSets.dsClienteUtilidades();
            this.ddPais = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddEstado = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddCiudad = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.ddBarrio = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBarrio)).BeginInit();
            this.SuspendLayout();
            // 
            // grdData
            // 
            this.grdData.DataMember = "clientedireccion";
            this.grdData.DataSource = this.dsCliente1;
            this.grdData.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdData.DisplayLayout.AutoFitColumns = true;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Case = Infragistics.Win.UltraWinGrid.Case.Upper;
            ultraGridColumn3.FieldLen = 100;
            ultraGridColumn3.Header.Caption = "Dirección de Referencia";
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(113, 0);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(113, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Case = Infragistics.Win.UltraWinGrid.Case.Upper;
            ultraGridColumn5.FieldLen = 100;
            appearance2.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn5.Header.Appearance = appearance2;
            ultraGridColumn5.Header.Caption = "Ciudad";
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(70, 0);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(70, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Case = Infragistics.Win.UltraWinGrid.Case.Upper;
            ultraGridColumn6.FieldLen = 100;
            appearance3.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn6.Header.Appearance = appearance3;
            ultraGridColumn6.Header.Caption = "Departamento";
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 0);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(67, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Case = Infragistics.Win.UltraWinGrid.Case.Upper;
            ultraGridColumn7.FieldLen = 100;
            appearance4.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn7.Header.Appearance = appearance4;
            ultraGridColumn7.Header.Caption = "Pais";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(73, 0);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(73, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Case = Infragistics.Win.UltraWinGrid.Case.Upper;
            ultraGridColumn8.FieldLen = 80;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            ultraGridColumn8.Header.Appearance = appearance5;
            ultraGridColumn8.Header.Caption = "Calle";
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
            ultraGridColumn8.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(40, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Case = Infragistics.Win.UltraWinGrid.Case.Upper;
            ultraGridColumn9.FieldLen = 80;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            ultraGridColumn9.Header.Appearance = appearance6;
            ultraGridColumn9.Header.Caption = "Avenida";
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn9.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(38, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Case = Infragistics.Win.UltraWinGrid.Case.Upper;
            ultraGridColumn10.FieldLen = 80;
            appearance7.ForeColor = System.Drawing.Color.Red;
            ultraGridColumn10.Header.Appearance = appearance7;
            ultraGridColumn10.Header.Caption = "Barrio o Colonia";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(69, 0);
            ultraGridColumn10.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(69, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.FieldLen = 10;
            ultraGridColumn11.Header.Caption = "PO Box";
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(38, 0);
            ultraGridColumn11.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(38, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.Caption = "Borrar";
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 16;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(25, 0);
            ultraGridColumn12.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(25, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.TabStop = false;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand1.UseRowLayout = true;
            this.grdData.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdData.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdData.DisplayLayout.MaxColScrollRegions = 1;
            this.grdData.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.grdData.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdData.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            this.grdData.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdData.DisplayLayout.Override.NullText = "";
            this.grdData.DisplayLayout.Override.RowSpacingAfter = 10;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdData.Location = new System.Drawing.Point(0, 0);
            this.grdData.Name = "grdData";
            this.grdData.Size = new System.Drawing.Size(800, 248);
            this.grdData.TabIndex = 0;
            this.grdData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdData_MouseUp);
            this.grdData.Leave += new System.EventHandler(this.grdData_Leave);
            this.grdData.AfterRowInsert += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.grdData_AfterRowInsert);
            this.grdData.BeforeCellUpdate += new BeforeCellUpdateEventHandler(this.grdData_BeforeCellUpdate);
            this.grdData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyDown);
            this.grdData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdData_KeyUp);
            this.grdData.AfterCellUpdate += new CellEventHandler(this.grdData_AfterCellUpdate);
            this.grdData.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdData_InitializeLayout);
            this.grdData.Enter += new System.EventHandler(this.grdData_Enter);
            this.grdData.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.grdData_BeforeCellDeactivate);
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
            // ddPais
            // 
            this.ddPais.DataMember = "clientedireccion_pais";
            this.ddPais.DataSource = this.dsClienteUtilidades1;
            appearance8.BorderColor = System.Drawing.SystemColors.Control;
            this.ddPais.DisplayLayout.Appearance = appearance8;
            ultraGridBand2.ColHeadersVisible = false;
            this.ddPais.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ddPais.DisplayMember = "pais";
            this.ddPais.Location = new System.Drawing.Point(504, 172);
            this.ddPais.Name = "ddPais";
            this.ddPais.Size = new System.Drawing.Size(28, 16);
            this.ddPais.TabIndex = 69;
            this.ddPais.ValueMember = "pais";
            this.ddPais.Visible = false;
            // 
            // ddEstado
            // 
            this.ddEstado.DataMember = "clientedireccion_estado";
            this.ddEstado.DataSource = this.dsClienteUtilidades1;
            appearance9.BorderColor = System.Drawing.SystemColors.Control;
            this.ddEstado.DisplayLayout.Appearance = appearance9;
            ultraGridBand3.ColHeadersVisible = false;
            this.ddEstado.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ddEstado.DisplayMember = "estado";
            this.ddEstado.Location = new System.Drawing.Point(532, 172);
            this.ddEstado.Name = "ddEstado";
            this.ddEstado.Size = new System.Drawing.Size(28, 16);
            this.ddEstado.TabIndex = 68;
            this.ddEstado.ValueMember = "estado";
            this.ddEstado.Visible = false;
            // 
            // ddCiudad
            // 
            this.ddCiudad.DataMember = "clientedireccion_ciudad";
            this.ddCiudad.DataSource = this.dsClienteUtilidades1;
            appearance10.BorderColor = System.Drawing.SystemColors.Control;
            this.ddCiudad.DisplayLayout.Appearance = appearance10;
            ultraGridBand4.ColHeadersVisible = false;
            this.ddCiudad.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ddCiudad.DisplayMember = "ciudad";
            this.ddCiudad.Location = new System.Drawing.Point(560, 172);
            this.ddCiudad.Name = "ddCiudad";
            this.ddCiudad.Size = new System.Drawing.Size(28, 16);
            this.ddCiudad.TabIndex = 67;
            this.ddCiudad.ValueMember = "ciudad";
            this.ddCiudad.Visible = false;
            // 
            // ddBarrio
            // 
            this.ddBarrio.DataMember = "clientedireccion_barrio";
            this.ddBarrio.DataSource = this.dsClienteUtilidades1;
            appearance1.BorderColor = System.Drawing.SystemColors.Control;
            this.ddBarrio.DisplayLayout.Appearance = appearance1;
            ultraGridBand5.ColHeadersVisible = false;
            this.ddBarrio.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ddBarrio.DisplayMember = "barrio";
            this.ddBarrio.Location = new System.Drawing.Point(592, 172);
            this.ddBarrio.Name = "ddBarrio";
            this.ddBarrio.Size = new System.Drawing.Size(24, 16);
            this.ddBarrio.TabIndex = 66;
            this.ddBarrio.ValueMember = "barrio";
            this.ddBarrio.Visible = false;
            // 
            // cDirecciones
            // 
            this.Controls.Add(this.grdData);
            this.Controls.Add(this.ddPais);
            this.Controls.Add(this.ddEstado);
            this.Controls.Add(this.ddCiudad);
            this.Controls.Add(this.ddBarrio);
            this.Enabled = false;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cDirecciones";
            this.Size = new System.Drawing.Size(800, 248);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClienteUtilidades1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddBarrio)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Stamps each new row with the id of the first cliente row and the next value of a counter
        /// that starts at 1 for every control instance. For example, the third row added during a
        /// session gets direccionid 3, whatever rows were loaded before. If the cliente table is
        /// empty, indexing it at 0 fails.
        /// </summary>
        private void grdData_AfterRowInsert(object sender, RowEventArgs e) {
            e.Row.Cells["clienteid"].Value = dsCliente1.cliente[0].clienteid;
            e.Row.Cells["direccionid"].Value = iDireccion++;
        }

        /// <summary>
        /// Rejects a DBNull or empty value in any of the four location columns by cancelling the
        /// update and recording the cell for refocusing. NoError is raised only when no rejected
        /// cell is pending, including one left over from an earlier rejection.
        /// </summary>
        private void grdData_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e) {
            if (e.Cell.Column.Key == "barrio" ||
                e.Cell.Column.Key == "ciudad" ||
                e.Cell.Column.Key == "estado" ||
                e.Cell.Column.Key == "pais") 
			{
                if (e.NewValue is DBNull || (string)e.NewValue == "") {
                    AlertasSistema.Error("Debe ingresar el campo " + e.Cell.Column.Header.Caption + " ya que es requerido.");
                    OnError();
                    e.Cancel = true;
                    _ErrorCell = e.Cell;
                }
            }
            if (_ErrorCell == null) { OnNoError(); }
		}

        /// <summary>
        /// Runs only for updates that were not cancelled, so it clears the error state shown by the
        /// host.
        /// </summary>
        private void grdData_AfterCellUpdate(object sender, CellEventArgs e) {
            OnNoError();
        }

        /// <summary>
        /// A pending rejected cell blocks leaving: it is reactivated and put in edit mode, then
        /// cleared so the next attempt is checked afresh. Otherwise the active location cell's
        /// current value is tested, with Convert.ToString so a non-string value passes unless it is
        /// empty. This keeps the user in a required cell that was never filled.
        /// </summary>
        private void grdData_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e) {
            if (_ErrorCell != null) {
                e.Cancel = true;
                grdData.ActiveCell = _ErrorCell;
                grdData.PerformAction(UltraGridAction.EnterEditMode ,false, false);
                _ErrorCell = null;
                return;
            }
            if (grdData.ActiveCell.Column.Key == "barrio" ||
                grdData.ActiveCell.Column.Key == "ciudad" ||
                grdData.ActiveCell.Column.Key == "estado" ||
                grdData.ActiveCell.Column.Key == "pais") {
                if (grdData.ActiveCell.Value is DBNull || Convert.ToString(grdData.ActiveCell.Value) == "" ) {
                    AlertasSistema.Error("Debe ingresar el campo " + grdData.ActiveCell.Column.Header.Caption + " ya que es requerido.");
                    OnError();
                    e.Cancel = true;
                    grdData.PerformAction(UltraGridAction.EnterEditMode, false, false);
                    return;
                }
            }
            OnNoError();
        }

        /// <summary>
        /// Return advances like Tab unless Control is held. In the pais column, PrevRow runs first,
        /// whether or not Control is down. Ctrl+Return raises LastControl and then
        /// EdicionFinalizada, but only when all six address cells of the active row show empty
        /// text; otherwise it does nothing more.
        /// </summary>
        private void grdData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                if (grdData.ActiveCell.Column.Key == "pais") {
                    grdData.PerformAction(UltraGridAction.PrevRow, true, true);
                }
                if (e.Control) {
                    if (grdData.ActiveRow.Cells["calle"].Text == "" &&
                        grdData.ActiveRow.Cells["avenida"].Text == "" &&
                        grdData.ActiveRow.Cells["barrio"].Text == "" &&
                        grdData.ActiveRow.Cells["ciudad"].Text == "" &&
                        grdData.ActiveRow.Cells["estado"].Text == "" &&
                        grdData.ActiveRow.Cells["pais"].Text == "") {
                        OnLastControl();
                        OnEdicionFinalizada();
                    }
                }
                else
                {
                    grdData.PerformAction(UltraGridAction.NextCellByTab, false, false);
                }
            }
		}

        /// <summary>
        /// After a keystroke whose update was rejected, marks the key handled and puts the rejected
        /// cell back into edit mode.
        /// </summary>
        private void grdData_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (_ErrorCell != null) {
                e.Handled = true;
                grdData.ActiveCell = _ErrorCell;
                grdData.PerformAction(UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
            }
		}

		/// <summary>
		/// Does the same as KeyUp for clicks, so clicking elsewhere cannot leave a rejected cell
		/// behind.
		/// </summary>
		private void grdData_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            if (_ErrorCell != null) {
                grdData.ActiveCell = _ErrorCell;
                grdData.PerformAction(UltraGridAction.EnterEditMode, false, false);
                _ErrorCell = null;
            }
		}

		/// <summary>
		/// Adds a row through the band when the grid is empty, which fires AfterRowInsert, so there
		/// is always a row whose calle cell can take the caret.
		/// </summary>
		private void grdData_Enter(object sender, System.EventArgs e) {
            UltraGridRow objFila;

            if (grdData.Rows.Count == 0) {
                objFila = grdData.DisplayLayout.Bands[0].AddNew();
            } else {
                objFila = grdData.Rows[0];
            }
            grdData.ActiveCell = objFila.Cells["calle"];
            grdData.PerformAction(UltraGridAction.EnterEditMode);

            string strSQLBarrios =		"SELECT DISTINCT barrio FROM taller.clientedireccion;";
            string strSQLCiudades =		"SELECT DISTINCT ciudad FROM taller.clientedireccion;";
            string strSQLEstados =		"SELECT DISTINCT estado FROM taller.clientedireccion;";
            string strSQLPaises =		"SELECT DISTINCT pais FROM taller.clientedireccion;";

            // Clears each lookup table before filling it, so repeated focus does not duplicate
            // entries. One adapter is reused by swapping CommandText, and each Fill targets the
            // table named after the query it just ran.
            dsClienteUtilidades1.clientedireccion_barrio.Clear();
            PgSqlDataAdapter g = new PgSqlDataAdapter(strSQLBarrios, pscConnection);
            g.Fill(dsClienteUtilidades1, "clientedireccion_barrio");
            dsClienteUtilidades1.clientedireccion_ciudad.Clear();
            g.SelectCommand.CommandText = strSQLCiudades;
            g.Fill(dsClienteUtilidades1, "clientedireccion_ciudad");
            dsClienteUtilidades1.clientedireccion_estado.Clear();
            g.SelectCommand.CommandText = strSQLEstados;
            g.Fill(dsClienteUtilidades1, "clientedireccion_estado");
            dsClienteUtilidades1.clientedireccion_pais.Clear();
            g.SelectCommand.CommandText = strSQLPaises;
            g.Fill(dsClienteUtilidades1, "clientedireccion_pais");
        }

        private void grdData_Leave(object sender, System.EventArgs e) {
            // Acts only on the add-row: it commits the row when calle, avenida and the four
            // location cells are all non-empty, and discards the pending edits otherwise. zip and
            // direccion1 are not checked.
            if (grdData.ActiveRow != null && grdData.ActiveRow.IsAddRow) {
                UltraGridRow objFila = grdData.ActiveRow;
                if (objFila.Cells["calle"].Value is DBNull || (string)objFila.Cells["calle"].Value == "" ||
                    objFila.Cells["avenida"].Value is DBNull || (string)objFila.Cells["avenida"].Value == "" ||
                    objFila.Cells["barrio"].Value is DBNull || (string)objFila.Cells["barrio"].Value == "" ||
                    objFila.Cells["ciudad"].Value is DBNull || (string)objFila.Cells["ciudad"].Value == "" ||
                    objFila.Cells["estado"].Value is DBNull || (string)objFila.Cells["estado"].Value == "" ||
                    objFila.Cells["pais"].Value is DBNull || (string)objFila.Cells["pais"].Value == "") {
                    objFila.CancelUpdate();
                } else {
                    objFila.Update();
                }
            }
        }
        /// <summary>
        /// Raised whenever a required location cell is rejected, just before the update or
        /// deactivation is cancelled.
        /// </summary>
        public event ICCliente.ErrorHandler Error;
        protected virtual void OnError() {

            if (Error != null) {
                Error();
            }
        }

        /// <summary>
        /// Raised after a successful update, and after a cell passes the leave check.
        /// </summary>
        public event ICCliente.NoErrorHandler NoError;
        protected virtual void OnNoError() {

            if (NoError != null) {
                NoError();
            }
        }
        public event ICCliente.EdicionFinalizadaHandler EdicionFinalizada;
        protected virtual void OnEdicionFinalizada() {

            if (EdicionFinalizada != null) {
                EdicionFinalizada();
            }
        }
        /// <summary>
        /// Raised just before EdicionFinalizada when Ctrl+Return is pressed on an empty row.
        /// </summary>
        public event frmClienteMantenimiento.LastControlHandler LastControl;
        protected virtual void OnLastControl() {

            if (LastControl != null) {
                LastControl();
            }
        }

        private void grdData_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e) {
        }

        /// <summary>
        /// Must be set before the grid receives focus, because grdData_Enter builds its adapter
        /// from this value.
        /// </summary>
        public PgSqlConnection Connection {
            get {return pscConnection;}
            set {pscConnection = value;}
        }

        /// <summary>
        /// Rebinds the grid to the given data set; DataMember stays clientedireccion, and the
        /// drop-downs keep using dsClienteUtilidades1.
        /// </summary>
        public dsCliente DsCliente {
            set {
                dsCliente1 = value;
                grdData.DataSource = dsCliente1;
            }
        }

	}
}
