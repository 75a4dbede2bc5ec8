/*
 * A Windows Forms user control that lists a customer's vehicles in an Infragistics grid bound to a
 * customer dataset, with hidden dropdowns that turn specification and club ids into readable text.
 * Callers supply the datasets through the Cliente, Especificaciones and DsClubs properties, then
 * call DoFilter with a customer id. DoFilter filters the grid, sets its caption and activates the
 * first matching row. Row activation and the FilterRow event store the chosen vehicle and customer
 * ids, which SelectedVehiculo and SelectedCliente expose. Load reapplies the stored border colour.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Galnelin.WorkShop.DataSets;


namespace Galnelin.WorkShop
{
	/// <summary>
	/// Descripción breve de cSeleccionVehiculo.
	/// </summary>
	public class cSeleccionVehiculo : System.Windows.Forms.UserControl
	{
		#region Members
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddEspecificacion;
		public Infragistics.Win.UltraWinGrid.UltraGrid grdVehiculo;
		private string sCliente;
		private int iVehiculo;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddClub;
		private Galnelin.WorkShop.DataSets.dsClubs dsClubs1;

		private bool _isFlat;
		/// <summary>
		/// Kept apart from the grid appearance so the Load handler can apply it again.
		/// </summary>
		private Color _BorderColor;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;

		#endregion Members

		#region Properties

		 [Category("Appearance"),Description("Establecera si el grid y los controles son Flat o No")]
		public bool Flat
		{
			get
			{
				return this._isFlat;
			}
			set
			{                
				// Themes are turned off when flat. The border is then reset to the system Control
				// colour, replacing any GridBorderColor value until GridBorderColor is set again
				// or Load runs.
				this._isFlat = value;   
				this.grdVehiculo.SupportThemes=(!_isFlat);
				this.grdVehiculo.FlatMode = _isFlat;
				this.grdVehiculo.DisplayLayout.Appearance.BorderColor = Color.FromKnownColor(KnownColor.Control);
			}

		}

		[Category("Appearance"),Description("Color del borde del grid")]
		public Color GridBorderColor
		{
			get
			{
				return this._BorderColor;
			}
			set
			{
				_BorderColor =value;
				grdVehiculo.DisplayLayout.Appearance.BorderColor =_BorderColor;
			}
		}


		#region DSCliente
		[Category("Data"),Description("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
		public Galnelin.WorkShop.DataSets.dsCliente Cliente
		{
			get
			{
				return dsCliente1;
			}
			set
			{
				dsCliente1 = value;
				// Only DataSource is rebound; DataMember stays "vehiculo", so the new dataset must
				// contain that table.
				grdVehiculo.DataSource=dsCliente1;
			}
		}
		#endregion

		#region DSVehiculoEspecificacion
		[Category("Data"),Description("Dataset de Especificaciones de vehiculo, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
		public Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion Especificaciones
		{
			get
			{
				return dsVehiculoEspecificacion1;
			}
			set
			{
				dsVehiculoEspecificacion1 = value;
				ddEspecificacion.DataSource = dsVehiculoEspecificacion1;
			}
		}
		#endregion

		#region dsClub
		/// <summary>
		/// Set-only: it rebinds the club dropdown, and there is no getter.
		/// </summary>
		public Galnelin.WorkShop.DataSets.dsClubs DsClubs
		{
			set
			{
				dsClubs1 = value;
				ddClub.DataSource = dsClubs1;
			}
		}		
		#endregion

		[Category("Data"),Description("Vehiculo Seleccionado")]
		public int SelectedVehiculo
		{
			get
			{
				return this.iVehiculo;
			}
		}

		[Category("Data"),Description("Cliente Seleccionado")]
		public string SelectedCliente
		{
			get
			{
				return this.sCliente;
			}
		}

		[Category("Data"),Description("Dice si tiene elementos el grid")]
		public bool HasElements
		{
			get
			{
				return this.hasElements;
			}
		}
		#endregion Properties

		bool hasElements;
		/// <summary>
		/// While true, FilterRow stops overwriting iVehiculo. This class only ever sets it to true,
		/// so a caller has to clear it for a later filter pass to pick a vehicle again.
		/// </summary>
		public bool BVehiculoSeleccionado;
		public cSeleccionVehiculo()
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			hasElements=false;
			
			// Gives these id columns value lists, so cells show the dropdown's DisplayMember
			// (full_desc, descripcion) while the row keeps the id. The band and column keys must
			// match those built in InitializeComponent.
			this.grdVehiculo.DisplayLayout.Bands["vehiculo"].Columns["especificacionid"].ValueList=ddEspecificacion;	
			this.grdVehiculo.DisplayLayout.Bands["vehiculot_cliente_clubs"].Columns["clubid"].ValueList=ddClub;

		}

		/// <summary>
		/// Limpiar los recursos que se estén usando.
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

		#region Windows.Forms Designer generated code
		/// <summary>
		/// Método necesario para admitir el Diseñador; no se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid", -1, "ddEspecificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("especificacion", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modeloid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("chasis");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("peso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacion_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_tid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_did");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenosid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_t_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("suspencion_d_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("frenos_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trenmanejo_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmisionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transmision_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inyeccion_desc");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("traccion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("club", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.grdVehiculo = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
			this.ddEspecificacion = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ddClub = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsClubs1 = new Galnelin.WorkShop.DataSets.dsClubs();
			((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdVehiculo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddClub)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraColorPicker1
			// 
			this.ultraColorPicker1.Location = new System.Drawing.Point(64, 172);
			this.ultraColorPicker1.Name = "ultraColorPicker1";
			this.ultraColorPicker1.Size = new System.Drawing.Size(20, 21);
			this.ultraColorPicker1.TabIndex = 15;
			this.ultraColorPicker1.Text = "Control";
			this.ultraColorPicker1.Visible = false;
			// 
			// grdVehiculo
			// 
			this.grdVehiculo.DataMember = "vehiculo";
			this.grdVehiculo.DataSource = this.dsCliente1;
			this.grdVehiculo.DisplayLayout.AddNewBox.Prompt = "Add ...";
			appearance1.BorderColor = System.Drawing.SystemColors.Control;
			this.grdVehiculo.DisplayLayout.Appearance = appearance1;
			this.grdVehiculo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn15.Header.VisiblePosition = 0;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.Header.Caption = "Especificaciones";
			ultraGridColumn16.Header.VisiblePosition = 1;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(444, 0);
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn17.Header.Caption = "Placa";
			ultraGridColumn17.Header.VisiblePosition = 3;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(65, 0);
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Header.Caption = "NIV";
			ultraGridColumn18.Header.VisiblePosition = 4;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(47, 0);
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.Header.VisiblePosition = 5;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn20.Header.VisiblePosition = 6;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 7;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn22.EditorComponent = this.ultraColorPicker1;
			ultraGridColumn22.Header.Caption = "Color";
			ultraGridColumn22.Header.VisiblePosition = 8;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(35, 0);
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn23.Header.VisiblePosition = 9;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn24.Header.VisiblePosition = 10;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn25.Header.Caption = "Cliente";
			ultraGridColumn25.Header.VisiblePosition = 2;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn25.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(156, 0);
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn26.Header.Caption = "Cliente";
			ultraGridColumn26.Header.VisiblePosition = 11;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(230, 0);
			ultraGridColumn27.Header.VisiblePosition = 12;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn28.Header.VisiblePosition = 13;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn29.Header.VisiblePosition = 14;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn30.Header.VisiblePosition = 15;
			ultraGridColumn30.Hidden = true;
			ultraGridColumn31.Header.VisiblePosition = 16;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn32.Header.VisiblePosition = 17;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn33.Header.VisiblePosition = 18;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn34.Header.VisiblePosition = 19;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.Header.VisiblePosition = 20;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.Header.VisiblePosition = 21;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn37.Header.VisiblePosition = 22;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn38.Header.VisiblePosition = 23;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn39.Header.VisiblePosition = 24;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn15,
			ultraGridColumn16,
			ultraGridColumn17,
			ultraGridColumn18,
			ultraGridColumn19,
			ultraGridColumn20,
			ultraGridColumn21,
			ultraGridColumn22,
			ultraGridColumn23,
			ultraGridColumn24,
			ultraGridColumn25,
			ultraGridColumn26,
			ultraGridColumn27,
			ultraGridColumn28,
			ultraGridColumn29,
			ultraGridColumn30,
			ultraGridColumn31,
			ultraGridColumn32,
			ultraGridColumn33,
			ultraGridColumn34,
			ultraGridColumn35,
			ultraGridColumn36,
			ultraGridColumn37,
			ultraGridColumn38,
			ultraGridColumn39});
			ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn40.Header.Caption = "Clubs";
			ultraGridColumn40.Header.VisiblePosition = 1;
			ultraGridBand5.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn40});
			ultraGridBand5.Hidden = true;
			ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grdVehiculo.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdVehiculo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdVehiculo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdVehiculo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdVehiculo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdVehiculo.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdVehiculo.DisplayLayout.Override.NullText = "";
			this.grdVehiculo.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdVehiculo.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdVehiculo.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
			this.grdVehiculo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
			this.grdVehiculo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdVehiculo.Location = new System.Drawing.Point(0, 0);
			this.grdVehiculo.Name = "grdVehiculo";
			this.grdVehiculo.Size = new System.Drawing.Size(670, 200);
			this.grdVehiculo.TabIndex = 1;
			this.grdVehiculo.Text = "Vehiculos de ";
			this.grdVehiculo.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.grdVehiculo_AfterRowFilterChanged);
			this.grdVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVehiculo_KeyDown);
			this.grdVehiculo.FilterRow += new Infragistics.Win.UltraWinGrid.FilterRowEventHandler(this.grdVehiculo_FilterRow);
			this.grdVehiculo.AfterRowActivate += new System.EventHandler(this.grdVehiculo_AfterRowActivate);
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dsVehiculoEspecificacion1
			// 
			this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
			this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ddEspecificacion
			// 
			this.ddEspecificacion.DataMember = "especificacion";
			this.ddEspecificacion.DataSource = this.dsVehiculoEspecificacion1;
			this.ddEspecificacion.DisplayMember = "full_desc";
			ultraGridColumn2.Header.VisiblePosition = 0;
			ultraGridColumn3.Header.VisiblePosition = 1;
			ultraGridColumn4.Header.VisiblePosition = 2;
			ultraGridColumn5.Header.VisiblePosition = 3;
			ultraGridColumn6.Header.VisiblePosition = 4;
			ultraGridColumn7.Header.VisiblePosition = 5;
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridColumn10.Header.VisiblePosition = 8;
			ultraGridColumn11.Header.VisiblePosition = 9;
			ultraGridColumn12.Header.VisiblePosition = 10;
			ultraGridColumn13.Header.VisiblePosition = 11;
			ultraGridColumn14.Header.VisiblePosition = 12;
			ultraGridColumn41.Header.VisiblePosition = 13;
			ultraGridColumn42.Header.VisiblePosition = 14;
			ultraGridColumn43.Header.VisiblePosition = 15;
			ultraGridColumn44.Header.VisiblePosition = 16;
			ultraGridColumn45.Header.VisiblePosition = 17;
			ultraGridColumn46.Header.VisiblePosition = 18;
			ultraGridColumn47.Header.VisiblePosition = 19;
			ultraGridColumn48.Header.VisiblePosition = 20;
			ultraGridColumn49.Header.VisiblePosition = 21;
			ultraGridColumn50.Header.VisiblePosition = 22;
			ultraGridColumn51.Header.VisiblePosition = 23;
			ultraGridColumn52.Header.VisiblePosition = 24;
			ultraGridColumn53.Header.VisiblePosition = 25;
			ultraGridBand2.Columns.AddRange(new object[] {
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
			ultraGridColumn12,
			ultraGridColumn13,
			ultraGridColumn14,
			ultraGridColumn41,
			ultraGridColumn42,
			ultraGridColumn43,
			ultraGridColumn44,
			ultraGridColumn45,
			ultraGridColumn46,
			ultraGridColumn47,
			ultraGridColumn48,
			ultraGridColumn49,
			ultraGridColumn50,
			ultraGridColumn51,
			ultraGridColumn52,
			ultraGridColumn53});
			this.ddEspecificacion.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ddEspecificacion.Location = new System.Drawing.Point(4, 176);
			this.ddEspecificacion.Name = "ddEspecificacion";
			this.ddEspecificacion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddEspecificacion.Size = new System.Drawing.Size(20, 23);
			this.ddEspecificacion.TabIndex = 4;
			this.ddEspecificacion.ValueMember = "especificacionid";
			this.ddEspecificacion.Visible = false;
			// 
			// ddClub
			// 
			this.ddClub.DataMember = "club";
			this.ddClub.DataSource = this.dsClubs1;
			this.ddClub.DisplayMember = "descripcion";
			ultraGridColumn54.Header.VisiblePosition = 0;
			ultraGridColumn55.Header.VisiblePosition = 1;
			ultraGridBand4.Columns.AddRange(new object[] {
			ultraGridColumn54,
			ultraGridColumn55});
			this.ddClub.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.ddClub.Location = new System.Drawing.Point(32, 172);
			this.ddClub.Name = "ddClub";
			this.ddClub.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddClub.Size = new System.Drawing.Size(40, 23);
			this.ddClub.TabIndex = 5;
			this.ddClub.ValueMember = "clubid";
			this.ddClub.Visible = false;
			// 
			// dsClubs1
			// 
			this.dsClubs1.DataSetName = "dsClubs";
			this.dsClubs1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsClubs1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cSeleccionVehiculo
			// 
			this.Controls.Add(this.ultraColorPicker1);
			this.Controls.Add(this.ddClub);
			this.Controls.Add(this.ddEspecificacion);
			this.Controls.Add(this.grdVehiculo);
			this.Name = "cSeleccionVehiculo";
			this.Size = new System.Drawing.Size(670, 200);
			this.Load += new System.EventHandler(this.cSeleccionVehiculo_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdVehiculo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddClub)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public delegate void GridKeyDownHandler(object sender, KeyEventArgs e);

		[Category("Key"), Description("Se ejecuta cuando se presiona cualquier tecla.")]
		public event GridKeyDownHandler GridKeyDown;

		/// <summary>
		/// Raised only when there are subscribers, and the grid is passed on as the sender.
		/// </summary>
		protected virtual void OnGridKeyDown(object sender, KeyEventArgs e)
		{
			if (GridKeyDown!=null)
			{
				GridKeyDown(sender,e);
			}
		}

		private void grdVehiculo_KeyDown(object sender, KeyEventArgs e)
		{
			this.OnGridKeyDown(sender,e);
		}

		private void grdVehiculo_AfterRowActivate(object sender, System.EventArgs e)
		{
			// The customer id is read outside the try. A cell that fails Convert.ToInt32 with
			// InvalidCastException, such as DBNull, leaves iVehiculo at its previous value.
			this.sCliente=Convert.ToString(this.grdVehiculo.ActiveRow.Cells["clienteid"].Value);
			try
			{
				int i=this.grdVehiculo.Rows.Count;
				this.iVehiculo=Convert.ToInt32(this.grdVehiculo.ActiveRow.Cells["vehiculoid"].Value);
			}
			catch (InvalidCastException){}
		}

		/// <summary>
		/// Clears every band-0 filter first so filters don't pile up, then keeps only rows whose
		/// clienteid equals the argument.
		/// </summary>
		public void DoFilter(string sCliente)
		{
			this.grdVehiculo.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			this.grdVehiculo.DisplayLayout.Bands[0].ColumnFilters["clienteid"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Equals, sCliente);
			
			// Quotes are doubled for the DataTable.Select expression. For example, O'Brien becomes
			// clienteid = 'O''Brien'.
			string sClienteFiltro = (sCliente ?? "").Replace("'", "''");
			System.Data.DataRow[] drRows=this.dsCliente1.cliente.Select("clienteid = '"+sClienteFiltro+"'");
			
			DataRow[] drVehiculos = dsCliente1.vehiculo.Select("clienteid = '"+sClienteFiltro+"'");
			// Requires the cliente table to hold the customer's row whenever vehicles match,
			// because drRows[0] is read without a length check.
			if (drVehiculos.Length > 0)
			{	
				hasElements=true;
				Galnelin.WorkShop.DataSets.dsCliente.clienteRow oRow = (Galnelin.WorkShop.DataSets.dsCliente.clienteRow)drRows[0];
				// Company customers are captioned with the company name, and others with the
				// personal name.
				if(oRow.es_empresa)
				{
					this.grdVehiculo.Text="Vehiculos de : "+oRow.nombre_empresa;
				}
				else
				{
					this.grdVehiculo.Text="Vehiculos de : "+oRow.nombre;
				}
				this.grdVehiculo.Rows.ExpandAll(true);
				if(this.grdVehiculo.Rows.Count>0)
				{
					// The first row that passes the filter becomes active, which runs
					// grdVehiculo_AfterRowActivate and sets both selected ids.
					Infragistics.Win.UltraWinGrid.UltraGridRow[] rows = this.grdVehiculo.Rows.GetFilteredInNonGroupByRows();
					if(rows.Length>0)
					{
						this.grdVehiculo.ActiveRow=rows[0];
					}
					else
					{
						this.iVehiculo=0;
					}
				}
				else
				{
					this.iVehiculo=0;
				}
					
			}
			else
			{
				// With no vehicles, sCliente and the caption keep their values from the previous
				// call.
				this.iVehiculo=0;
				hasElements=false;
			}

		}

		private void cSeleccionVehiculo_Load(object sender, System.EventArgs e)
		{
			this.grdVehiculo.DisplayLayout.Appearance.BorderColor=this._BorderColor;
		}

		private void grdVehiculo_FilterRow(object sender, Infragistics.Win.UltraWinGrid.FilterRowEventArgs e)
		{
			try
			{
				if(!e.RowFilteredOut && !BVehiculoSeleccionado)
				{
					// FilterRow fires once per evaluated row. Cell 0 is vehiculoid, the first
					// column added to the "vehiculo" band, so the first row that isn't filtered
					// out supplies the vehicle id.
					iVehiculo=Convert.ToInt32(e.Row.Cells[0].Value);
					BVehiculoSeleccionado=true;
					
				}
			}	
			catch (InvalidCastException)
			{}

		}

		private void grdVehiculo_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
		{
		}

	}
}
