/*
 * Builds a maintenance window for service areas. A grid tab lists rows loaded from
 * taller.areaservicio into a typed dataset, and an edit tab creates, changes or deletes one record
 * through an AreaServicio object on the form's PostgreSQL connection. That connection either comes
 * from a pool, and is returned in Dispose, or is handed in by the caller, who keeps it. Opening
 * the edit tab loads the active grid row into asServicio, and returning to the grid replaces that
 * object. Saving runs SalvarBaseDatos inside a transaction, reloads the grid and switches back to
 * it; deleting reuses the save path.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;

using Devart.Data.PostgreSql;
using Galnelin.Core;
using Galnelin.Core.Taller;

namespace Galnelin.WorkShop {
	/// <summary>
	/// Clase que nos permite darle mantenimiento a las areas de un Taller.
	/// </summary>
	public class frmAreaServicioMantenimiento : System.Windows.Forms.Form {
	#region Windows Form Variables.
		private System.Windows.Forms.GroupBox groupBox1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		private Infragistics.Win.Misc.UltraButton cmdBorrar;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdAreas;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl utTab;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// True when pscConnection was taken from cpConnections, so Dispose must give it back;
		/// false when the caller supplied it, and then this form never closes it.
		/// </summary>
		private bool usaPool;
		private Devart.Data.PostgreSql.PgSqlConnection   pscConnection;
		private Galnelin.Core.ConnectionPool				cpConnections;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
	#endregion
		/// <summary>
		/// The record being edited, always bound to pscConnection; it is replaced with a new
		/// instance on every return to the grid tab and on every Nuevo click.
		/// </summary>
		private Galnelin.Core.Taller.AreaServicio asServicio;

		/// <summary>
		/// Constructor de la clase.
		/// </summary>
		/// <param name="sConnectionString">String de conexion a la base de datos.</param>
		public frmAreaServicioMantenimiento(string sConnectionString) {
			InitializeComponent();

			// The pool and its connection must exist before CargarTablaPrincipal runs, because
			// that method queries through pscConnection.
			this.cpConnections  = ConnectionPool.InstanceOf(sConnectionString);
			this.pscConnection  = this.cpConnections.Open();
			this.usaPool = true;

			this.CargarTablaPrincipal();

			this.asServicio = new AreaServicio(this.pscConnection);
		}

		/// <summary>
		/// Constructor de la clase.
		/// </summary>
		/// <param name="pConnection">Connection a la base de datos.</param>
		public frmAreaServicioMantenimiento(Devart.Data.PostgreSql.PgSqlConnection pConnection) {
			InitializeComponent();

			this.pscConnection = pConnection;
			this.usaPool = false;

			this.CargarTablaPrincipal();

			this.asServicio = new AreaServicio(this.pscConnection);
		}

		protected override void Dispose( bool disposing ) {
			// Runs whether or not disposing is true, so a pooled connection is handed back even
			// when the form is not disposed explicitly.
			if(this.usaPool) {
				this.cpConnections.Close(this.pscConnection);
				this.pscConnection = null;
			}
			if( disposing ) {
				if(components != null)	components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicio", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("alias");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaservicioservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("areaserviciosintoma");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaservicioservicio", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("serviciot_servicio_inspeccion", 1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("areaserviciosintoma", 0);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sintomat_sintoma_inspeccion", 3);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmAreaServicioMantenimiento));
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.grdAreas = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.cmdBorrar = new Infragistics.Win.Misc.UltraButton();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.utTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdAreas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.utTab)).BeginInit();
			this.utTab.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.grdAreas);
			this.ultraTabPageControl1.Controls.Add(this.cmdCerrar);
			this.ultraTabPageControl1.Controls.Add(this.cmdNuevo);
			this.ultraTabPageControl1.Controls.Add(this.cmdBorrar);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(376, 217);
			// 
			// grdAreas
			// 
			this.grdAreas.DataMember = "areaservicio";
			this.grdAreas.DataSource = this.dsHojaInspeccion1;
			this.grdAreas.DisplayLayout.AddNewBox.Prompt = "Add ...";
			ultraGridColumn1.Header.Caption = "Código";
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
			ultraGridColumn2.Header.Caption = "Nombre";
			ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(252, 0);
			ultraGridColumn3.Hidden = true;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn6,
            ultraGridColumn7});
			ultraGridBand1.UseRowLayout = true;
			this.grdAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grdAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.grdAreas.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grdAreas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdAreas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdAreas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdAreas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdAreas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdAreas.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdAreas.DisplayLayout.Override.NullText = "";
			this.grdAreas.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdAreas.Location = new System.Drawing.Point(4, 4);
			this.grdAreas.Name = "grdAreas";
			this.grdAreas.Size = new System.Drawing.Size(364, 168);
			this.grdAreas.TabIndex = 18;
			// 
			// dsHojaInspeccion1
			// 
			this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
			this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// cmdCerrar
			// 
			appearance1.Image = 0;
			appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdCerrar.Appearance = appearance1;
			this.cmdCerrar.ImageList = this.imageList1;
			this.cmdCerrar.Location = new System.Drawing.Point(264, 176);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(84, 40);
			this.cmdCerrar.TabIndex = 17;
			this.cmdCerrar.Text = "Cancelar";
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.White;
			// 
			// cmdNuevo
			// 
			appearance2.Image = 3;
			appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance2.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdNuevo.Appearance = appearance2;
			this.cmdNuevo.ImageList = this.imageList1;
			this.cmdNuevo.Location = new System.Drawing.Point(12, 176);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(84, 40);
			this.cmdNuevo.TabIndex = 14;
			this.cmdNuevo.Text = "Nuevo";
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdBorrar
			// 
			appearance3.Image = 1;
			appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance3.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdBorrar.Appearance = appearance3;
			this.cmdBorrar.ImageList = this.imageList1;
			this.cmdBorrar.Location = new System.Drawing.Point(180, 176);
			this.cmdBorrar.Name = "cmdBorrar";
			this.cmdBorrar.Size = new System.Drawing.Size(84, 40);
			this.cmdBorrar.TabIndex = 16;
			this.cmdBorrar.Text = "Borrar";
			this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Controls.Add(this.cmdGuardar);
			this.ultraTabPageControl2.Controls.Add(this.txtDescripcion);
			this.ultraTabPageControl2.Controls.Add(this.txtCodigo);
			this.ultraTabPageControl2.Controls.Add(this.label2);
			this.ultraTabPageControl2.Controls.Add(this.label1);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(376, 217);
			// 
			// cmdGuardar
			// 
			appearance5.Image = 2;
			appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance5.ImageVAlign = Infragistics.Win.VAlign.Top;
			this.cmdGuardar.Appearance = appearance5;
			this.cmdGuardar.ImageList = this.imageList1;
			this.cmdGuardar.Location = new System.Drawing.Point(96, 176);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(84, 40);
			this.cmdGuardar.TabIndex = 22;
			this.cmdGuardar.Text = "Guardar";
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// txtDescripcion
			// 
			this.txtDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtDescripcion.Location = new System.Drawing.Point(68, 36);
			this.txtDescripcion.MaxLength = 200;
			this.txtDescripcion.Name = "txtDescripcion";
			this.txtDescripcion.Size = new System.Drawing.Size(296, 22);
			this.txtDescripcion.TabIndex = 21;
			// 
			// txtCodigo
			// 
			appearance4.ForeColorDisabled = System.Drawing.Color.Black;
			this.txtCodigo.Appearance = appearance4;
			this.txtCodigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtCodigo.Enabled = false;
			this.txtCodigo.Location = new System.Drawing.Point(68, 12);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.Size = new System.Drawing.Size(160, 22);
			this.txtCodigo.TabIndex = 20;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 16);
			this.label2.TabIndex = 19;
			this.label2.Text = "Area:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(56, 16);
			this.label1.TabIndex = 18;
			this.label1.Text = "Código:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.utTab);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(384, 258);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mantenimiento de Areas de Servicio";
			// 
			// utTab
			// 
			this.utTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.utTab.Controls.Add(this.ultraTabPageControl1);
			this.utTab.Controls.Add(this.ultraTabPageControl2);
			this.utTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.utTab.Location = new System.Drawing.Point(3, 17);
			this.utTab.Name = "utTab";
			this.utTab.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.cmdCerrar,
            this.cmdNuevo,
            this.cmdBorrar});
			this.utTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.utTab.Size = new System.Drawing.Size(378, 238);
			this.utTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
			this.utTab.TabIndex = 0;
			ultraTab1.Key = "grid";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "Areas de Mantenimiento";
			ultraTab2.Key = "agregar_modificar";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "Agregar/Modificar";
			this.utTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			this.utTab.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTab_SelectedTabChanged);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Controls.Add(this.cmdCerrar);
			this.ultraTabSharedControlsPage1.Controls.Add(this.cmdNuevo);
			this.ultraTabSharedControlsPage1.Controls.Add(this.cmdBorrar);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(376, 217);
			// 
			// frmAreaServicioMantenimiento
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(384, 258);
			this.Controls.Add(this.groupBox1);
			this.Name = "frmAreaServicioMantenimiento";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Areas de Servicio";
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdAreas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.utTab)).EndInit();
			this.utTab.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Este metodo llena el grid con los datos.
		/// </summary>
		private void CargarTablaPrincipal() {
			// Clearing first keeps a reload after a save from adding duplicate rows to the
			// areaservicio table.
			this.dsHojaInspeccion1.Clear();

			// A closed connection is replaced with a fresh one from the pool, or reopened when it
			// came from the caller, before the query runs.
			if(this.pscConnection.State != System.Data.ConnectionState.Open) {
				if(this.usaPool) this.pscConnection = this.cpConnections.Open();
				else this.pscConnection.Open();
			}
			// Only two columns are read, so the grid's other columns stay null and display as
			// empty text because NullText is "".
			Devart.Data.PostgreSql.PgSqlDataAdapter daAreaServicio = new PgSqlDataAdapter("SELECT areaservicioid, descripcion FROM taller.areaservicio;", this.pscConnection);
			daAreaServicio.Fill(this.dsHojaInspeccion1, "areaservicio");
		}

		#region Métodos del Grid
		private void utTab_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {
			if(e.Tab.Key == "agregar_modificar") {
				try {
					// With no active row, ActiveRow is null and the NullReferenceException branch
					// starts a blank record instead; an IndexOutOfRangeException takes the same
					// path.
					if(!this.asServicio.RecuperarRegistro(Convert.ToInt32(this.grdAreas.ActiveRow.Cells["areaservicioid"].Value))) {
						//Si no puede recuperar el registro lo agrega.
						Galnelin.Bodega.AlertasSistema.Error("No se puede recuperar el registro especificado.\n" + this.asServicio.Message);
						this.asServicio.AgregarRegistro();
					} else {
						this.asServicio.ModificarRegistro();

						this.txtCodigo.Text      = this.asServicio.Codigo.ToString();
						this.txtDescripcion.Text = this.asServicio.Descripcion;
						this.txtDescripcion.Enabled = true;
					}
				} catch(System.IndexOutOfRangeException) {  //No hay registros en blanco
					this.asServicio.AgregarRegistro();
					this.txtCodigo.Text      = "";
					this.txtDescripcion.Text = "";
				} catch(System.NullReferenceException) {	//No ha seleccionado ningun registro.
					this.asServicio.AgregarRegistro();
					this.txtCodigo.Text      = "";
					this.txtDescripcion.Text = "";
				} finally {
					// Runs on every path, so the description box has focus whichever branch was
					// taken.
					this.txtDescripcion.Focus();
				}
			} else if(e.Tab.Key == "grid") {   //limpiamos cualquier cosa que este en el objeto
				// Dropping the edited object here keeps unsaved changes from carrying into the
				// next save or delete.
				this.asServicio = new AreaServicio(this.pscConnection);
			}
		} 
		#endregion

		#region Métodos de Botones
		private void cmdGuardar_Click(object sender, System.EventArgs e) {
			this.asServicio.Descripcion = this.txtDescripcion.Text;

			// Each outcome pairs the object's own Commit or Rollback with the transaction's,
			// calling the object's first.
			Devart.Data.PostgreSql.PgSqlTransaction pTransaccion = this.pscConnection.BeginTransaction();
			if(this.asServicio.SalvarBaseDatos(pTransaccion)) {
				this.asServicio.Commit();
				pTransaccion.Commit();

				Galnelin.Bodega.AlertasSistema.Saved();
				// Reloading comes before the tab switch; that switch fires SelectedTabChanged,
				// which then replaces asServicio.
				this.CargarTablaPrincipal();

				this.utTab.SelectedTab = this.utTab.Tabs["grid"];
			} else {
				this.asServicio.Rollback();
				pTransaccion.Rollback();
				Galnelin.Bodega.AlertasSistema.NotSaved(this.asServicio.Message);
			}
		}

		private void cmdNuevo_Click(object sender, System.EventArgs e) {
			// Selecting the tab first fires SelectedTabChanged, which may load the active row; the
			// next lines then replace that object with a new one, so Nuevo always starts from an
			// empty record.
			this.utTab.SelectedTab = this.utTab.Tabs["agregar_modificar"];

			this.asServicio = new Galnelin.Core.Taller.AreaServicio(this.pscConnection);
			this.asServicio.AgregarRegistro();

			this.txtCodigo.Text		    = "";
			this.txtDescripcion.Text	= "";
			this.txtDescripcion.Enabled = true;
			this.txtDescripcion.Focus();
		}

		private void cmdBorrar_Click(object sender, System.EventArgs e) {
			// On the grid tab, or when nothing has been retrieved on the edit tab, the active grid
			// row is loaded first; without an active row the click silently does nothing.
			if(!this.asServicio.Recuperado || this.utTab.SelectedTab.Key == "grid") {
				try {
					int iIndex = Convert.ToInt32(this.grdAreas.ActiveRow.Cells["areaservicioid"].Value);
					if(!this.asServicio.RecuperarRegistro(iIndex)) {
						Galnelin.Bodega.AlertasSistema.Error(this.asServicio.Message);
						return;
					}
				} catch(System.IndexOutOfRangeException) {
					return;
				} catch(System.NullReferenceException) {
					return;
				}
			}

			if(Galnelin.Bodega.AlertasSistema.Question("Esto eliminara el registro actual, esta seguro que desea borralo?") == DialogResult.Yes) {
				this.asServicio.BorrarRegistro();
				// The deletion is written by reusing the save handler, which also copies
				// txtDescripcion.Text into the object and reloads the grid on success.
				this.cmdGuardar_Click(sender, e);
			}
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e) {
			this.Close();
		}
		#endregion
	}
}
