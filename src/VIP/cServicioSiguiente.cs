/*
 * Works out which maintenance templates come next for a vehicle and shows them in a grid. LoadData
 * reads the VIP conditions, adds a look-ahead distance to the work order's odometer reading, asks
 * the database for each linked template's next service mileage, and keeps only the rows with the
 * lowest result. When the grid gets focus, LoadServicios loads those templates' services and
 * service areas once, then CambioDataSource is raised. Connection, OrdenTrabajo and Cliente must
 * be set before LoadData runs, and LoadData must run before the grid is entered.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Galnelin.WorkShop.VIP
{
	/// <summary>
	/// Summary description for cServicioSiguiente.
	/// </summary>
	public class cServicioSiguiente : System.Windows.Forms.UserControl, Galnelin.WorkShop.VIP.IVipGrid
	{
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsPlantillas dsPlantillas1;
		private Galnelin.WorkShop.DataSets.dsHojaInspeccion dsHojaInspeccion1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdProximos;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddPlantilla;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;

		[Category("Action"), Description("Se ejecuta cuando se tiene que hacer cambio de data source en el GUI.")]
		public event Galnelin.WorkShop.VIP.IGrid.CambioDataSourceHandler CambioDataSource;

		/// <summary>
		/// The null check lets the event be raised when nothing has subscribed.
		/// </summary>
		public virtual void OnCambioDataSource()
		{
			if (this.CambioDataSource != null)
				this.CambioDataSource();
		}

		/// <summary>
		/// Always reports false; assigned values are discarded.
		/// </summary>
		public bool Flat
		{
			get {return false;}
			set {}
		}

		/// <summary>
		/// Write-only; every query in LoadData and LoadServicios runs on this connection.
		/// </summary>
		public PgSqlConnection Connection
		{
			set {this.pscConnection = value;}
		}

		public Galnelin.WorkShop.DataSets.dsHojaInspeccion Inspeccion
		{
			get {return this.dsHojaInspeccion1;}
		}
		
		public Galnelin.WorkShop.DataSets.dsPlantillas Plantilla
		{
			get {return this.dsPlantillas1;}
		}

		/// <summary>
		/// LoadData reads row 0 of ordentrabajo, so the assigned dataset needs at least one row.
		/// </summary>
		public Galnelin.WorkShop.DataSets.dsOrdenTrabajo OrdenTrabajo
		{
			set {this.dsOrdenTrabajo1 = value;}
		}
		
		/// <summary>
		/// LoadData reads row 0 of vehiculo for its id and odometer type.
		/// </summary>
		public Galnelin.WorkShop.DataSets.dsCliente Cliente
		{
			set {this.dsCliente1 = value;}
		}

		public cServicioSiguiente()
		{
			InitializeComponent();
			// Binding ddPlantilla as the value list makes plantillaid cells show the template name
			// from the plantilla table while storing the id.
			this.grdProximos.DisplayLayout.Bands[0].Columns["plantillaid"].ValueList = ddPlantilla;
			this.grdProximos.DisplayLayout.Bands[0].Columns["plantillaid"].Style = ColumnStyle.DropDownValidate;
		}

		public void LoadData()
		{
			PgSqlDataAdapter dta;
			string sSql;

			dta = new PgSqlDataAdapter("SELECT * FROM taller.condiciones_vip;", this.pscConnection);
			dta.Fill(this.dsPlantillas1, "condiciones_vip");

			int kilometraje_vehiculo = this.dsOrdenTrabajo1.ordentrabajo[0].kilometraje;
			int diferencia_pendiente = this.dsPlantillas1.condiciones_vip[0].diferencia_pendiente;
			int diferencia_proximos = this.dsPlantillas1.condiciones_vip[0].diferencia_proximos;

			// For a miles odometer the distance is divided by 1.609 and rounded, e.g. 5000 becomes
			// 3108.
			if(this.dsCliente1.vehiculo[0].tipo_odometro == "M")
				diferencia_proximos = Convert.ToInt32(diferencia_proximos / 1.609);

			//Se buscan las plantillas del vehiculo
			sSql = "SELECT * FROM taller.plantilla WHERE plantillaid in (SELECT plantillaid FROM taller.t_plantilla_vehiculo WHERE vehiculoid = :vehiculoid);";
			// The adapter created for condiciones_vip is reused, so the parameter is added before
			// its command text is switched to the template query.
			dta.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = this.dsCliente1.vehiculo[0].vehiculoid;
			dta.SelectCommand.CommandText = sSql;
			dta.Fill(this.dsPlantillas1, "plantilla");
			//Ahora se calculan por cada plantilla cual es el proximo servicio
			PgSqlCommand cmtKilometraje = new PgSqlCommand("SELECT * FROM taller.tools_calcular_kilometraje_plantilla(:plantillaid, :value, :tipo_odometro);", this.pscConnection);
			// The target mileage is the same for every template; only plantillaid changes inside
			// the loop, e.g. 42000 + 3108 = 45108.
			cmtKilometraje.Parameters.Add("value", PgSqlType.Int).Value = kilometraje_vehiculo + diferencia_proximos;
			cmtKilometraje.Parameters.Add("plantillaid", PgSqlType.Int);
			cmtKilometraje.Parameters.Add("tipo_odometro", PgSqlType.Char).Value = this.dsCliente1.vehiculo[0].tipo_odometro;
			int kilometraje;
			// Starting at int.MaxValue makes the first result the minimum; with no templates
			// nothing is added and no rows stay below this value.
			int kilometraje_min = int.MaxValue;
			foreach(dsPlantillas.plantillaRow RowPlantilla in this.dsPlantillas1.plantilla.Rows)
			{
				cmtKilometraje.Parameters["plantillaid"].Value = RowPlantilla.plantillaid;
				kilometraje = Convert.ToInt32(cmtKilometraje.ExecuteScalar());
				this.dsPlantillas1.t_plantilla_vehiculo.Addt_plantilla_vehiculoRow(RowPlantilla, this.dsCliente1.vehiculo[0].vehiculoid, kilometraje, false, false, 0);

				if(kilometraje < kilometraje_min)
					kilometraje_min = kilometraje;
			}

			// Rows are gathered first and deleted afterwards, so the table is not changed while it
			// is being enumerated. With results 45000, 50000 and 45000, both 45000 rows stay,
			// because ties are kept.
			System.Collections.ArrayList arrEliminar = new System.Collections.ArrayList();
			foreach(dsPlantillas.t_plantilla_vehiculoRow Row in this.dsPlantillas1.t_plantilla_vehiculo)
			{
				if(Row.kilometraje != kilometraje_min)
					arrEliminar.Add(Row);
			}

			foreach(dsPlantillas.t_plantilla_vehiculoRow Row in arrEliminar)
			{
				Row.Delete();
			}
		}

		public void LoadServicios()
		{
			System.Text.StringBuilder sbFiltro = new System.Text.StringBuilder();
			System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
			System.Text.StringBuilder sbSql2 = new System.Text.StringBuilder();
			System.Text.StringBuilder sbPlantillaid = new System.Text.StringBuilder();
			// Runs only while no template services are loaded and at least one template row
			// exists, so repeated calls do nothing once services are present.
			if(this.dsPlantillas1.t_plantilla_servicio.Rows.Count == 0 && this.dsPlantillas1.t_plantilla_vehiculo.Rows.Count > 0)
			{
				int filtro = 0;
				sbFiltro.Append("SELECT * FROM taller.t_plantilla_servicio WHERE ");
				sbSql.Append("SELECT * FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_plantilla_servicio WHERE ");
				sbSql2.Append("SELECT * FROM taller.areaservicio WHERE areaservicioid in (SELECT areaservicioid FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_plantilla_servicio WHERE ");
				// Builds a predicate such as "plantillaid = 3 OR plantillaid = 7". Comparing the
				// counter with the row count keeps a trailing OR from being added.
				foreach(dsPlantillas.t_plantilla_vehiculoRow t_Plantilla_VehiculoRow in this.dsPlantillas1.t_plantilla_vehiculo.Rows)
				{
					filtro++;
					sbPlantillaid.Append("plantillaid = ");
					sbPlantillaid.Append(t_Plantilla_VehiculoRow.plantillaid.ToString());
					if (filtro < dsPlantillas1.t_plantilla_vehiculo.Rows.Count)
						sbPlantillaid.Append(" OR ");
				}

				PgSqlDataAdapter daSql;
				sbFiltro.Append(sbPlantillaid.ToString());
				sbSql2.Append(sbPlantillaid.ToString());
				// The shared predicate is closed to match each query's nesting: two parentheses
				// for the area query and one for the service query.
				sbSql.Append(sbPlantillaid.ToString());
				sbFiltro.Append(" ");
				sbSql2.Append(")) ");
				sbSql.Append(") ");
				//Se llenan los servicios de la plantilla
				daSql = new PgSqlDataAdapter(sbFiltro.ToString(), this.pscConnection);
				daSql.Fill(dsPlantillas1, "t_plantilla_servicio");
				daSql.SelectCommand.CommandText = sbSql2.ToString();
				daSql.Fill(dsHojaInspeccion1, "areaservicio");
				daSql.SelectCommand.CommandText = sbSql.ToString();
				daSql.Fill(dsHojaInspeccion1, "servicio");
			}

		}

		private void grdProximos_Enter(object sender, System.EventArgs e)
		{
			// Each time the grid is entered, the event is raised, even when LoadServicios has
			// nothing left to load.
			LoadServicios();
			OnCambioDataSource();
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("t_plantilla_vehiculo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("seleccionado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pendiente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje_actual");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.dsPlantillas1 = new Galnelin.WorkShop.DataSets.dsPlantillas();
			this.dsHojaInspeccion1 = new Galnelin.WorkShop.DataSets.dsHojaInspeccion();
			this.grdProximos = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ddPlantilla = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProximos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPlantilla)).BeginInit();
			this.SuspendLayout();
			// 
			// dsOrdenTrabajo1
			// 
			this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dsPlantillas1
			// 
			this.dsPlantillas1.DataSetName = "dsPlantillas";
			this.dsPlantillas1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// dsHojaInspeccion1
			// 
			this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
			this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// grdProximos
			// 
			this.grdProximos.DataMember = "t_plantilla_vehiculo";
			this.grdProximos.DataSource = this.dsPlantillas1;
			this.grdProximos.DisplayLayout.AddNewBox.Prompt = "Add ...";
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			ultraGridColumn1.Header.Caption = "Plantilla";
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(346, 0);
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			appearance3.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn3.CellAppearance = appearance3;
			ultraGridColumn3.Format = "#,##0";
			ultraGridColumn3.Header.Caption = "Kilometraje Servicio";
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(105, 0);
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.Header.Caption = "Seleccionado";
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(54, 0);
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
			ultraGridColumn6.CellAppearance = appearance1;
			ultraGridColumn6.Format = "#,##0";
			ultraGridColumn6.Header.Caption = "Kilometraje Conf.";
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(94, 0);
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
			ultraGridBand1.UseRowLayout = true;
			this.grdProximos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdProximos.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			appearance2.BackColor = System.Drawing.SystemColors.Highlight;
			this.grdProximos.DisplayLayout.Override.ActiveRowAppearance = appearance2;
			this.grdProximos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
			this.grdProximos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdProximos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdProximos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
			this.grdProximos.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdProximos.DisplayLayout.Override.NullText = "";
			this.grdProximos.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.grdProximos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdProximos.Location = new System.Drawing.Point(0, 0);
			this.grdProximos.Name = "grdProximos";
			this.grdProximos.Size = new System.Drawing.Size(484, 172);
			this.grdProximos.TabIndex = 8;
			this.grdProximos.Text = "Mantenimiento Siguiente";
			this.grdProximos.Enter += new System.EventHandler(this.grdProximos_Enter);
			// 
			// ddPlantilla
			// 
			this.ddPlantilla.DataMember = "plantilla";
			this.ddPlantilla.DataSource = this.dsPlantillas1;
			this.ddPlantilla.DisplayMember = "nombre";
			this.ddPlantilla.Location = new System.Drawing.Point(230, 74);
			this.ddPlantilla.Name = "ddPlantilla";
			this.ddPlantilla.Size = new System.Drawing.Size(24, 24);
			this.ddPlantilla.TabIndex = 11;
			this.ddPlantilla.ValueMember = "plantillaid";
			this.ddPlantilla.Visible = false;
			// 
			// cServicioSiguiente
			// 
			this.Controls.Add(this.ddPlantilla);
			this.Controls.Add(this.grdProximos);
			this.Name = "cServicioSiguiente";
			this.Size = new System.Drawing.Size(484, 172);
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsPlantillas1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdProximos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddPlantilla)).EndInit();
			this.ResumeLayout(false);

        }
		#endregion
	}
}
