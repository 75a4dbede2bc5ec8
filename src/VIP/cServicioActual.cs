/*
 * Shows a vehicle's maintenance templates in an editable grid and loads them, with their services,
 * from PostgreSQL. The caller sets Connection, OrdenTrabajo and Cliente, then calls LoadData.
 * LoadData reads condiciones_vip, the templates due by a mileage threshold and their vehicle link
 * rows, and stores a database-computed kilometraje_actual on each link row. When the control gains
 * focus, LoadServicios queries services and service areas for those templates, then
 * CambioDataSource is raised. Results go into dsPlantillas1 and dsHojaInspeccion1, which are
 * exposed through Plantilla and Inspeccion.
 */
namespace Galnelin.WorkShop.VIP
{
    using System;
    using System.Text;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Devart.Data.PostgreSql;
    using Infragistics.Win.UltraWinGrid;
    using Galnelin.WorkShop.DataSets;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

    public class cServicioActual : UserControl, IVipGrid
    {
        private dsVehiculoEspecificacion dsVehiculoEspecificacion1;
        private dsOrdenTrabajo dsOrdenTrabajo1;
        private dsHojaInspeccion dsHojaInspeccion1;
        private dsPlantillas dsPlantillas1;
        private UltraGrid grdPendientes;
        private Container components = null;
        private UltraDropDown ddPlantilla;
        private dsCliente dsCliente1;
        private PgSqlConnection pscConnection;

        public cServicioActual()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent because the band's columns only exist then.
            // Binding ddPlantilla makes the plantillaid cell show the template's nombre while
            // storing its id. DropDownList style limits input to the loaded templates.
            this.grdPendientes.DisplayLayout.Bands[0].Columns["plantillaid"].ValueList = this.ddPlantilla;
            this.grdPendientes.DisplayLayout.Bands[0].Columns["plantillaid"].Style = ColumnStyle.DropDownList;
        }

        #region Métodos y eventos de Windows Form Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            UltraGridBand ultraGridBand1 = new UltraGridBand("t_plantilla_vehiculo", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("plantillaid");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("vehiculoid");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("kilometraje");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("seleccionado");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("pendiente");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("kilometraje_actual");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.dsVehiculoEspecificacion1 = new dsVehiculoEspecificacion();
            this.dsOrdenTrabajo1 = new dsOrdenTrabajo();
            this.dsHojaInspeccion1 = new dsHojaInspeccion();
            this.dsPlantillas1 = new dsPlantillas();
            this.dsCliente1 = new dsCliente();
            this.grdPendientes = new UltraGrid();
            this.ddPlantilla = new UltraDropDown();
            ((ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
            ((ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            ((ISupportInitialize)(this.dsHojaInspeccion1)).BeginInit();
            ((ISupportInitialize)(this.dsPlantillas1)).BeginInit();
            ((ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((ISupportInitialize)(this.grdPendientes)).BeginInit();
            ((ISupportInitialize)(this.ddPlantilla)).BeginInit();
            this.SuspendLayout();
            // 
            // dsVehiculoEspecificacion1
            // 
            this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
            this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsHojaInspeccion1
            // 
            this.dsHojaInspeccion1.DataSetName = "dsHojaInspeccion";
            this.dsHojaInspeccion1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsPlantillas1
            // 
            this.dsPlantillas1.DataSetName = "dsPlantillas";
            this.dsPlantillas1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            // 
            // grdPendientes
            // 
            this.grdPendientes.DataMember = "t_plantilla_vehiculo";
            this.grdPendientes.DataSource = this.dsPlantillas1;
            this.grdPendientes.DisplayLayout.AddNewBox.Prompt = "Add ...";
            ultraGridColumn1.CellActivation = Activation.AllowEdit;
            ultraGridColumn1.Header.Caption = "Plantilla";
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new Size(309, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.Style = ColumnStyle.DropDownList;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.CellActivation = Activation.AllowEdit;
            appearance1.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn2.CellAppearance = appearance1;
            ultraGridColumn2.Format = "#,##0";
            ultraGridColumn2.Header.Caption = "Kilometraje Vencido";
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new Size(57, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn7.Header.Caption = "Seleccionado";
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new Size(54, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Activation.AllowEdit;
            appearance2.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn10.CellAppearance = appearance2;
            ultraGridColumn10.Format = "#,##0";
            ultraGridColumn10.Header.Caption = "Kilometraje Prox. Servicio";
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new Size(64, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.Add(ultraGridColumn1);
            ultraGridBand1.Columns.Add(ultraGridColumn8);
            ultraGridBand1.Columns.Add(ultraGridColumn2);
            ultraGridBand1.Columns.Add(ultraGridColumn7);
            ultraGridBand1.Columns.Add(ultraGridColumn9);
            ultraGridBand1.Columns.Add(ultraGridColumn10);
            ultraGridBand1.UseRowLayout = true;
            this.grdPendientes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdPendientes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdPendientes.DisplayLayout.GroupByBox.Hidden = true;
            this.grdPendientes.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdPendientes.DisplayLayout.GroupByBox.Style = GroupByBoxStyle.Compact;
            appearance3.BackColor = SystemColors.Highlight;
            this.grdPendientes.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.grdPendientes.DisplayLayout.Override.AllowAddNew = AllowAddNew.Yes;
            this.grdPendientes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPendientes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.grdPendientes.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.True;
            this.grdPendientes.DisplayLayout.Override.GroupByRowDescriptionMask = "Servicio de los [value] kilometros";
            this.grdPendientes.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMultiFilter;
            this.grdPendientes.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdPendientes.DisplayLayout.Override.NullText = "";
            this.grdPendientes.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            this.grdPendientes.Dock = DockStyle.Fill;
            this.grdPendientes.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.grdPendientes.Location = new Point(0, 0);
            this.grdPendientes.Name = "grdPendientes";
            this.grdPendientes.Size = new Size(508, 160);
            this.grdPendientes.TabIndex = 9;
            this.grdPendientes.Text = "Mantenimientos Actual";
            // 
            // ddPlantilla
            // 
            this.ddPlantilla.DataMember = "plantilla";
            this.ddPlantilla.DataSource = this.dsPlantillas1;
            this.ddPlantilla.DisplayMember = "nombre";
            this.ddPlantilla.Location = new System.Drawing.Point(256, 116);
            this.ddPlantilla.Name = "ddPlantilla";
            this.ddPlantilla.Size = new Size(24, 24);
            this.ddPlantilla.TabIndex = 10;
            this.ddPlantilla.ValueMember = "plantillaid";
            this.ddPlantilla.Visible = false;
            // 
            // cServicioActual
            // 
            this.Controls.Add(this.ddPlantilla);
            this.Controls.Add(this.grdPendientes);
            this.Name = "cServicioActual";
            this.Size = new Size(508, 160);
            this.Enter += new System.EventHandler(this.cServicioActual_Enter);
            ((ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
            ((ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            ((ISupportInitialize)(this.dsHojaInspeccion1)).EndInit();
            ((ISupportInitialize)(this.dsPlantillas1)).EndInit();
            ((ISupportInitialize)(this.dsCliente1)).EndInit();
            ((ISupportInitialize)(this.grdPendientes)).EndInit();
            ((ISupportInitialize)(this.ddPlantilla)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// LoadServicios runs first so that CambioDataSource handlers see the tables it fills.
        /// </summary>
        private void cServicioActual_Enter(object sender, EventArgs e)
        {
            this.LoadServicios();
            this.OnCambioDataSource();
        }
        #endregion

        #region Propiedades
        [Category("Action")]
        [Description("Se ejecuta cuando se tiene que hacer cambio de data source en el GUI.")]
        public event IGrid.CambioDataSourceHandler CambioDataSource;
        /// <summary>
        /// The event is raised only when there are subscribers; with none, nothing happens.
        /// </summary>
        public virtual void OnCambioDataSource()
        {
            if (this.CambioDataSource != null)
                this.CambioDataSource();
        }

        /// <summary>
        /// The value is fixed at false, and the setter ignores whatever is assigned.
        /// </summary>
        public bool Flat
        {
            get { return false; }
            set { }
        }
        /// <summary>
        /// The property is write-only and must be set before LoadData or LoadServicios, which both
        /// use this connection.
        /// </summary>
        public PgSqlConnection Connection
        {
            set { this.pscConnection = value; }
        }
        public dsHojaInspeccion Inspeccion
        {
            get { return this.dsHojaInspeccion1; }
        }

        public dsPlantillas Plantilla
        {
            get { return this.dsPlantillas1; }
        }
        /// <summary>
        /// This replaces the designer-created dataset. Its ordentrabajo table needs at least one
        /// row before LoadData, which reads Rows[0].
        /// </summary>
        public dsOrdenTrabajo OrdenTrabajo
        {
            set { this.dsOrdenTrabajo1 = value; }
        }
        /// <summary>
        /// This replaces the designer-created dataset. LoadData reads vehiculo Rows[0] for the
        /// vehicle id and odometer type, so that row must exist.
        /// </summary>
        public dsCliente Cliente
        {
            set { this.dsCliente1 = value; }
        }
        #endregion

        #region Métodos
        /// <summary>
        /// The order of calls matters: condiciones_vip must be filled before its Rows[0] is read
        /// for the pending margin.
        /// </summary>
        public void LoadData()
        {
            PgSqlDataAdapter psd = new PgSqlDataAdapter("SELECT * FROM taller.condiciones_vip;", this.pscConnection);
            psd.Fill(this.dsPlantillas1, "condiciones_vip");
            int kilometraje = ((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).kilometraje;
            int diferencia_pendientes = ((dsPlantillas.condiciones_vipRow)this.dsPlantillas1.condiciones_vip.Rows[0]).diferencia_pendiente;
            int diferencia_proximo = ((dsPlantillas.condiciones_vipRow)this.dsPlantillas1.condiciones_vip.Rows[0]).diferencia_proximos;
            if (((dsCliente.vehiculoRow)this.dsCliente1.vehiculo.Rows[0]).tipo_odometro == "M")
                diferencia_proximo = Convert.ToInt32(diferencia_proximo / 1.609);
            string pendientes = "SELECT * FROM taller.plantilla WHERE plantillaid in (SELECT plantillaid FROM taller.t_plantilla_vehiculo WHERE vehiculoid = :vehiculoid AND kilometraje <= :kilometraje);";
            string plantilla_vehiculo = "SELECT * FROM taller.t_plantilla_vehiculo WHERE vehiculoid = :vehiculoid AND kilometraje <= :kilometraje;";
            psd.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Int).Value = ((dsCliente.vehiculoRow)this.dsCliente1.vehiculo.Rows[0]).vehiculoid;
            // The threshold is the current mileage plus the pending margin. For example, 45,000
            // plus 1,000 gives 46,000, so link rows with kilometraje up to 46,000 are loaded.
            // Changing CommandText below keeps these parameters, so both queries share them.
            psd.SelectCommand.Parameters.Add("kilometraje", PgSqlType.Int).Value = (kilometraje + diferencia_pendientes);
            psd.SelectCommand.CommandText = pendientes;
            // The plantilla rows loaded here are the source of the ddPlantilla list.
            psd.Fill(this.dsPlantillas1, "plantilla");
            psd.SelectCommand.CommandText = plantilla_vehiculo;
            psd.Fill(this.dsPlantillas1, "t_plantilla_vehiculo");
            // A single command is reused for every link row; only the plantillaid value changes
            // between calls.
            PgSqlCommand pSqlC = new PgSqlCommand("SELECT * FROM taller.tools_calcular_kilometrajeactual_plantilla(:plantillaid, :value, :tipo_odometro);", this.pscConnection);
            pSqlC.Parameters.Add("value", PgSqlType.Int).Value = kilometraje;
            pSqlC.Parameters.Add("plantillaid", PgSqlType.Int);
            pSqlC.Parameters.Add("tipo_odometro", PgSqlType.Char).Value = ((dsCliente.vehiculoRow)this.dsCliente1.vehiculo.Rows[0]).tipo_odometro;
            // Every loaded link row is marked pending and selected, so each shows under the
            // pendiente filter set below.
            foreach (dsPlantillas.t_plantilla_vehiculoRow row in dsPlantillas1.t_plantilla_vehiculo.Rows)
            {
                row.pendiente = true;
                row.seleccionado = true;
                pSqlC.Parameters["plantillaid"].Value = row.plantillaid;
                row.kilometraje_actual = Convert.ToInt32(pSqlC.ExecuteScalar());
            }
            // Earlier filters are cleared first, so repeated loads do not stack conditions on top
            // of each other.
            this.grdPendientes.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            this.grdPendientes.DisplayLayout.Bands[0].ColumnFilters["pendiente"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
        }
        /// <summary>
        /// The guard means the queries run only while t_plantilla_servicio is empty and there are
        /// link rows. Without link rows, the WHERE clause would be left empty.
        /// </summary>
        public void LoadServicios()
        {
            StringBuilder sbPlantillaServicio = new StringBuilder();
            StringBuilder sbServicio = new StringBuilder();
            StringBuilder sbAreaServicio = new StringBuilder();
            StringBuilder sbPlantillaId = new StringBuilder();
            if ((
                    this.dsPlantillas1.t_plantilla_servicio.Rows.Count == 0)
                    && (this.dsPlantillas1.t_plantilla_vehiculo.Rows.Count != 0)
                )
            {
                // This builds one numbered placeholder per link row. For three rows it gives
                // "plantillaid = :plantillaid1 OR plantillaid = :plantillaid2 OR plantillaid =
                // :plantillaid3".
                int count = 0;
                sbPlantillaServicio.Append("SELECT * FROM taller.t_plantilla_servicio WHERE ");
                sbServicio.Append("SELECT * FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_plantilla_servicio WHERE ");
                sbAreaServicio.Append("SELECT * FROM taller.areaservicio WHERE areaservicioid in (SELECT areaservicioid FROM taller.servicio WHERE servicioid in (SELECT servicioid FROM taller.t_plantilla_servicio WHERE ");
                foreach (dsPlantillas.t_plantilla_vehiculoRow row in this.dsPlantillas1.t_plantilla_vehiculo.Rows)
                {
                    count++;
                    sbPlantillaId.Append("plantillaid = :plantillaid");
                    sbPlantillaId.Append(count.ToString());
                    if (count < this.dsPlantillas1.t_plantilla_vehiculo.Rows.Count)
                        sbPlantillaId.Append(" OR ");
                }
                // The same OR clause goes into all three queries. The closing text differs to
                // match nesting depth: none for t_plantilla_servicio, one parenthesis for servicio
                // and two for areaservicio.
                sbPlantillaServicio.Append(sbPlantillaId.ToString());
                sbAreaServicio.Append(sbPlantillaId.ToString());
                sbServicio.Append(sbPlantillaId.ToString());
                sbPlantillaServicio.Append(" ");
                sbAreaServicio.Append(")) ");
                sbServicio.Append(") ");
                PgSqlDataAdapter psd = new PgSqlDataAdapter(sbPlantillaServicio.ToString(), this.pscConnection);
                // The count restarts so that the parameter names run from 1 to n in the same row
                // order as the placeholders.
                count = 0;
                foreach (dsPlantillas.t_plantilla_vehiculoRow row in this.dsPlantillas1.t_plantilla_vehiculo.Rows)
                {
                    count++;
                    psd.SelectCommand.Parameters.Add("plantillaid" + count.ToString(), PgSqlType.Int).Value = row.plantillaid;
                }
                psd.Fill(this.dsPlantillas1, "t_plantilla_servicio");
                // The parameters stay on the adapter's command, so the area and service queries
                // reuse the same plantillaid values.
                psd.SelectCommand.CommandText = sbAreaServicio.ToString();
                psd.Fill(this.dsHojaInspeccion1, "areaservicio");
                psd.SelectCommand.CommandText = sbServicio.ToString();
                psd.Fill(this.dsHojaInspeccion1, "servicio");
            }
        }
        #endregion
    }
}
