/*
 * A modal dialog for picking a vehicle through its owner. Pressing Enter in the embedded
 * cBuscarCliente control loads that client's vehicles and their specification lookup tables from
 * PostgreSQL into typed datasets. It then fills each vehicle's full_espec text and moves focus to
 * the grid, which is bound to the cliente.clientevehiculo relation. Pressing Enter on a grid row
 * copies that row's data into public fields and closes with OK; Escape closes with Cancel. All
 * queries share the connection passed to the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Devart.Data.PostgreSql;

namespace Galnelin.WorkShop
{
	/// <summary>
	/// Descripción breve de BusCar.
	/// </summary>
	public class frmBusCar : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public int iVehiculoSeleccionado = 0;
		private Devart.Data.PostgreSql.PgSqlConnection psConnection;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
		private Galnelin.WorkShop.DataSets.dsClubs dsClubs1;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinEditors.UltraColorPicker ultraColorPicker1;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddClubs;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddEspecificacion;
		/// <summary>
		/// Set from the active row's placa cell when Enter is pressed in the vehicle grid.
		/// </summary>
		public string placa;

		private cBuscarCliente cBuscarCliente1;

		/// <summary>
		/// Rewritten on every row activation as well as on Enter, so it can hold a vehicle id even
		/// after the dialog is cancelled.
		/// </summary>
		public int ivehiculoid = 0;
		public string sespecificacion;
		public string sclienteid;
		public string unidad;
		/// <summary>
		/// Client id taken from cBuscarCliente1 on its last Enter; stays empty until a client is
		/// chosen.
		/// </summary>
		public string clienteid = "";

		public frmBusCar(Devart.Data.PostgreSql.PgSqlConnection pConnection)
		{
			//
			// Necesario para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();

			// The search control gets the connection before focus is set, so it can query as soon
			// as the user types; focus then goes to its text box.
			psConnection = pConnection;
			this.cBuscarCliente1.Connection = pConnection;
			this.cBuscarCliente1.Focus();
			this.cBuscarCliente1.txtCliente.Focus();
		
		}

		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBusCar));
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion5 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion6 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion7 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion8 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion9 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion10 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion11 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion12 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion13 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion14 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion15 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion16 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion17 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion18 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion19 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion20 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(18);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion21 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-482);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion5 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion6 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion7 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion8 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion9 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion10 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion11 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion12 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion13 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion14 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion15 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion16 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion17 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion18 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion19 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion20 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion21 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-710);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion22 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion23 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion24 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion25 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion26 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion27 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion28 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion29 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion30 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion31 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion32 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion33 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion34 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion35 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion36 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion37 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion38 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion39 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion40 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion41 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(14);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion42 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-406);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion22 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion23 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion24 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion25 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion26 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion27 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion28 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion29 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion30 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion31 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion32 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion33 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion34 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion35 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion36 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion37 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion38 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion39 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion40 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion41 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(30);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion42 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-710);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion43 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion44 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion45 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion46 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion47 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion48 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion49 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion50 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion51 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion52 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion53 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion54 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion55 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion56 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion57 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion58 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion59 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion60 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion61 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion62 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion63 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(646);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion43 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion44 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion45 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion46 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion47 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion48 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion49 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion50 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion51 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion52 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion53 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion54 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion55 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion56 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion57 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion58 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion59 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion60 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion61 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion62 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(138);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion63 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-2762);
			this.ultraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.ddClubs = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsClubs1 = new Galnelin.WorkShop.DataSets.dsClubs();
			this.ddEspecificacion = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.cBuscarCliente1 = new Galnelin.WorkShop.cBuscarCliente();
			((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddClubs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraColorPicker1
			// 
			this.ultraColorPicker1.AutoSize = true;
			this.ultraColorPicker1.Location = new System.Drawing.Point(56, 360);
			this.ultraColorPicker1.Name = "ultraColorPicker1";
			this.ultraColorPicker1.Size = new System.Drawing.Size(48, 21);
			this.ultraColorPicker1.TabIndex = 2;
			this.ultraColorPicker1.Text = "Control";
			this.ultraColorPicker1.Visible = false;
			// 
			// ilImages
			// 
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ddClubs
			// 
			this.ddClubs.DataMember = "club";
			this.ddClubs.DataSource = this.dsClubs1;
			// 
			// ddClubs.DisplayLayout
			// 
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion5);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion6);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion7);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion8);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion9);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion10);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion11);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion12);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion13);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion14);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion15);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion16);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion17);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion18);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion19);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion20);
			this.ddClubs.DisplayLayout.ColScrollRegions.Add(colScrollRegion21);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion5);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion6);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion7);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion8);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion9);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion10);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion11);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion12);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion13);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion14);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion15);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion16);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion17);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion18);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion19);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion20);
			this.ddClubs.DisplayLayout.RowScrollRegions.Add(rowScrollRegion21);
			this.ddClubs.DisplayMember = "descripcion";
			this.ddClubs.Location = new System.Drawing.Point(32, 360);
			this.ddClubs.Name = "ddClubs";
			this.ddClubs.Size = new System.Drawing.Size(20, 32);
			this.ddClubs.TabIndex = 13;
			this.ddClubs.ValueMember = "clubid";
			this.ddClubs.Visible = false;
			// 
			// dsClubs1
			// 
			this.dsClubs1.DataSetName = "dsClubs";
			this.dsClubs1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsClubs1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ddEspecificacion
			// 
			this.ddEspecificacion.DataMember = "especificacion";
			this.ddEspecificacion.DataSource = this.dsVehiculoEspecificacion1;
			// 
			// ddEspecificacion.DisplayLayout
			// 
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion22);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion23);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion24);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion25);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion26);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion27);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion28);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion29);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion30);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion31);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion32);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion33);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion34);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion35);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion36);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion37);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion38);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion39);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion40);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion41);
			this.ddEspecificacion.DisplayLayout.ColScrollRegions.Add(colScrollRegion42);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion22);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion23);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion24);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion25);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion26);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion27);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion28);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion29);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion30);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion31);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion32);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion33);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion34);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion35);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion36);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion37);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion38);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion39);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion40);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion41);
			this.ddEspecificacion.DisplayLayout.RowScrollRegions.Add(rowScrollRegion42);
			this.ddEspecificacion.DisplayMember = "full_desc";
			this.ddEspecificacion.Location = new System.Drawing.Point(8, 360);
			this.ddEspecificacion.Name = "ddEspecificacion";
			this.ddEspecificacion.Size = new System.Drawing.Size(16, 32);
			this.ddEspecificacion.TabIndex = 12;
			this.ddEspecificacion.ValueMember = "especificacionid";
			this.ddEspecificacion.Visible = false;
			// 
			// dsVehiculoEspecificacion1
			// 
			this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
			this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.DataMember = "cliente.clientevehiculo";
			this.ultraGrid1.DataSource = this.dsCliente1;
			this.ultraGrid1.DisplayLayout.AutoFitColumns = true;
			ultraGridColumn1.Width = 8;
			ultraGridColumn2.Width = 17;
			ultraGridColumn3.Width = 26;
			ultraGridColumn4.Width = 26;
			ultraGridColumn5.Width = 26;
			ultraGridColumn6.Width = 18;
			ultraGridColumn7.Width = 23;
			ultraGridColumn8.Width = 26;
			ultraGridColumn9.Width = 29;
			ultraGridColumn10.Width = 31;
			ultraGridColumn11.Width = 26;
			ultraGridColumn12.Width = 26;
			ultraGridColumn13.Width = 28;
			ultraGridColumn14.Width = 26;
			ultraGridColumn15.Width = 26;
			ultraGridColumn16.Width = 26;
			ultraGridColumn17.Width = 31;
			ultraGridColumn18.Width = 31;
			ultraGridColumn19.Width = 35;
			ultraGridColumn20.Width = 38;
			ultraGridColumn21.Width = 17;
			ultraGridColumn22.Width = 19;
			ultraGridColumn23.Width = 32;
			ultraGridBand1.Columns.Add(ultraGridColumn1);
			ultraGridBand1.Columns.Add(ultraGridColumn2);
			ultraGridBand1.Columns.Add(ultraGridColumn3);
			ultraGridBand1.Columns.Add(ultraGridColumn4);
			ultraGridBand1.Columns.Add(ultraGridColumn5);
			ultraGridBand1.Columns.Add(ultraGridColumn6);
			ultraGridBand1.Columns.Add(ultraGridColumn7);
			ultraGridBand1.Columns.Add(ultraGridColumn8);
			ultraGridBand1.Columns.Add(ultraGridColumn9);
			ultraGridBand1.Columns.Add(ultraGridColumn10);
			ultraGridBand1.Columns.Add(ultraGridColumn11);
			ultraGridBand1.Columns.Add(ultraGridColumn12);
			ultraGridBand1.Columns.Add(ultraGridColumn13);
			ultraGridBand1.Columns.Add(ultraGridColumn14);
			ultraGridBand1.Columns.Add(ultraGridColumn15);
			ultraGridBand1.Columns.Add(ultraGridColumn16);
			ultraGridBand1.Columns.Add(ultraGridColumn17);
			ultraGridBand1.Columns.Add(ultraGridColumn18);
			ultraGridBand1.Columns.Add(ultraGridColumn19);
			ultraGridBand1.Columns.Add(ultraGridColumn20);
			ultraGridBand1.Columns.Add(ultraGridColumn21);
			ultraGridBand1.Columns.Add(ultraGridColumn22);
			ultraGridBand1.Columns.Add(ultraGridColumn23);
			ultraGridBand1.Columns.Add(ultraGridColumn24);
			ultraGridColumn25.Width = 305;
			ultraGridColumn26.Width = 267;
			ultraGridBand2.Columns.Add(ultraGridColumn25);
			ultraGridBand2.Columns.Add(ultraGridColumn26);
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion43);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion44);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion45);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion46);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion47);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion48);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion49);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion50);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion51);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion52);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion53);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion54);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion55);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion56);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion57);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion58);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion59);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion60);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion61);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion62);
			this.ultraGrid1.DisplayLayout.ColScrollRegions.Add(colScrollRegion63);
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion43);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion44);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion45);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion46);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion47);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion48);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion49);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion50);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion51);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion52);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion53);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion54);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion55);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion56);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion57);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion58);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion59);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion60);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion61);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion62);
			this.ultraGrid1.DisplayLayout.RowScrollRegions.Add(rowScrollRegion63);
			this.ultraGrid1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGrid1.Location = new System.Drawing.Point(0, 182);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(648, 160);
			this.ultraGrid1.TabIndex = 1;
			this.ultraGrid1.Text = "Vehiculos";
			this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
			this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cBuscarCliente1
			// 
			this.cBuscarCliente1.Connection = null;
			this.cBuscarCliente1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBuscarCliente1.Flat = false;
			this.cBuscarCliente1.GridBorderColor = System.Drawing.Color.Empty;
			this.cBuscarCliente1.Location = new System.Drawing.Point(0, 0);
			this.cBuscarCliente1.Name = "cBuscarCliente1";
			this.cBuscarCliente1.Size = new System.Drawing.Size(648, 182);
			this.cBuscarCliente1.TabIndex = 14;
			this.cBuscarCliente1.GridKeyDown += new Galnelin.WorkShop.cBuscarCliente.GridKeyDownHandler(this.cBuscarCliente1_GridKeyDown_2);
			// 
			// frmBusCar
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(648, 342);
			this.Controls.Add(this.cBuscarCliente1);
			this.Controls.Add(this.ddClubs);
			this.Controls.Add(this.ddEspecificacion);
			this.Controls.Add(this.ultraColorPicker1);
			this.Controls.Add(this.ultraGrid1);
			this.Name = "frmBusCar";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Buscar Vehiculo...[ENTER]-> Seleccionar, [ESC]-> Cancelar";
			((System.ComponentModel.ISupportInitialize)(this.ultraColorPicker1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddClubs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsClubs1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEspecificacion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void cBuscarVehiculo1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}
		
		private void cBuscarCliente1_GridKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}

		private void cBuscarCliente1_GridKeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
		{
	
		}

		/// <summary>
		/// Clears all three datasets so rows from a previous client do not remain, then loads every
		/// table for one client. Every query reuses the same swhere clause, so each one is limited
		/// to vehicles with clienteid = :placa. Dependent tables are reached through nested IN
		/// subqueries: for example, marca goes through modelo, especificacion and vehiculo.
		/// </summary>
		private void BuscaryCargar(string clienteid)
		{
			this.dsCliente1.Clear();
			this.dsClubs1.Clear();
			this.dsVehiculoEspecificacion1.Clear();
			string sfrenos = "";
			string stransmision = "";
			string sdiferencial = "";
			string sdireccion = "";
			string sinyeccion ="";
			string ssusp_d = "";
			string ssusp_t ="";
			// The parameter is named placa but is bound to the client id.
			string swhere = " where clienteid = :placa order by placa ";
			string squeryveh = BusquedaCliente_Vehiculo.Vehiculo()+ swhere + ";";
			string squerycli = BusquedaCliente_Vehiculo.Cliente("") + " WHERE clienteid in (SELECT clienteid FROM taller.vehiculo "+ swhere +");";

		    string squeryesp = BusquedaCliente_Vehiculo.Especificacion() + 
				" WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +");"; 
		
		    string squerymod = BusquedaCliente_Vehiculo.Modelo() + 
				" WHERE modeloid in (SELECT modeloid FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +"));";

		    string squerymarca = BusquedaCliente_Vehiculo.Marca() + 
				" WHERE marcaid in (SELECT marcaid FROM taller.modelo "+
				"WHERE modeloid in (SELECT modeloid FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +")));";

			string squerydoc = BusquedaCliente_Vehiculo.Vehiculo_Club() + 
				" WHERE vehiculoid in (SELECT vehiculoid FROM taller.vehiculo "+ swhere +");";
			

			stransmision = "SELECT * FROM taller.vehiculotransmision "+
				"WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +"));";

			sdiferencial = "SELECT * FROM taller.vehiculotrenmanejo "+
				"WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +"));";

			// This query spells out the where clause instead of using swhere, so editing swhere
			// does not change it.
			sfrenos = BusquedaCliente_Vehiculo.Frenos() + " WHERE frenosid in (SELECT frenosid FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo where clienteid = :placa order by placa));";

			ssusp_d = "SELECT * FROM taller.vehiculosuspencion_d "+
				"WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +"));";
			
			ssusp_t = "SELECT * FROM taller.vehiculosuspencion_t "+
				"WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +"));";

			sdireccion =  "SELECT * FROM taller.vehiculodireccion "+
				"WHERE direccionid in (SELECT direccionid FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +"));";

			sinyeccion = BusquedaCliente_Vehiculo.Inyeccion() + 
				" WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion "+
				"WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo "+ swhere +"));";



			// One adapter runs every query. Only CommandText changes between fills, and the placa
			// parameter added here stays bound to clienteid for all of them.
			PgSqlDataAdapter daCliente = new PgSqlDataAdapter(squerycli, psConnection);
			daCliente.SelectCommand.Parameters.Add("placa", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = clienteid;
			
			try
			{
				// cliente is filled before vehiculo, and the lookup tables are filled before
				// especificacion. This way referenced rows are already present when the rows that
				// point to them arrive.
				daCliente.Fill(this.dsCliente1, "cliente");
				daCliente.SelectCommand.CommandText = squeryveh;
				daCliente.Fill(this.dsCliente1, "vehiculo");
				daCliente.SelectCommand.CommandText = squerydoc;
				daCliente.Fill(this.dsCliente1, "t_vehiculo_clubs");
				daCliente.SelectCommand.CommandText = squerymarca;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "marca");
				daCliente.SelectCommand.CommandText = squerymod;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "modelo");
				daCliente.SelectCommand.CommandText = stransmision;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "vehiculotransmision");
				daCliente.SelectCommand.CommandText = sdiferencial;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "vehiculotrenmanejo");
				daCliente.SelectCommand.CommandText = sfrenos;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "vehiculofrenos");
				daCliente.SelectCommand.CommandText = ssusp_d;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "vehiculosuspencion_d");
				daCliente.SelectCommand.CommandText = ssusp_t;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "vehiculosuspencion_t");
				daCliente.SelectCommand.CommandText = sdireccion;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "vehiculodireccion");
				daCliente.SelectCommand.CommandText = sinyeccion;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "vehiculoinyeccion");
				daCliente.SelectCommand.CommandText = squeryesp;
				daCliente.Fill(this.dsVehiculoEspecificacion1, "especificacion");
				// Removes any column filters left on the vehicle band so the newly loaded vehicles
				// are not hidden.
				this.ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			}
			catch (Exception)
			{
				this.Cursor = Cursors.Default;
			}		


		}

		/// <summary>
		/// Runs after BuscaryCargar and walks the vehicle rows it loaded. For each row of this
		/// client it calls taller.tools_sp_especificacion with the row's especificacionid and
		/// stores the first column of the first result in full_espec. When no row comes back,
		/// full_espec is left unchanged. Each vehicle costs one round trip.
		/// </summary>
		private void LlenarEspecificaciones(string clienteid)
		{
			foreach (DataRow dr in this.dsCliente1.vehiculo.Rows)
			{
				if (dr["clienteid"].ToString() == clienteid)
				{
					int iespecificacionid;
					// Convert.ToInt32 throws if especificacionid is DBNull.
					iespecificacionid = System.Convert.ToInt32(dr["especificacionid"]);

					PgSqlCommand cmd = new PgSqlCommand("select * from taller.tools_sp_especificacion(:especificacionid)",psConnection);
					cmd.Parameters.Add("especificacionid",Devart.Data.PostgreSql.PgSqlType.Int).Value = iespecificacionid;

					PgSqlDataReader rdr;
					rdr = cmd.ExecuteReader();
					if (rdr.Read())
					{
						dr["full_espec"] = rdr.GetString(0);
					}
					// The reader is closed before the next vehicle's command runs on the same
					// connection.
					rdr.Close();
			}
			}

		}

		private void cBuscarCliente1_ClienteEditKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
		
		}

		/// <summary>
		/// Enter in the client grid starts the second step. It loads the selected client's data,
		/// then fills full_espec, which needs the rows just loaded, and moves focus to the vehicle
		/// grid so the next Enter picks a vehicle.
		/// </summary>
		private void cBuscarCliente1_GridKeyDown_2(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Return)
			{
				clienteid = cBuscarCliente1.SelectedCliente;
				BuscaryCargar(clienteid);
				LlenarEspecificaciones(clienteid);
				this.ultraGrid1.Focus();
			}
		}

		private void ultraGrid1_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Relies on ActiveRow being set, which holds right after a row activates.
			ivehiculoid = System.Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["vehiculoid"].Value);
		}

		private void ultraGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The ActiveRow check makes Enter do nothing when the grid has no rows.
			if(e.KeyCode == Keys.Return && this.ultraGrid1.ActiveRow != null)
			{
				this.ivehiculoid = System.Convert.ToInt32(this.ultraGrid1.ActiveRow.Cells["vehiculoid"].Value);
				// full_espec holds the text written by LlenarEspecificaciones.
				this.sespecificacion = this.ultraGrid1.ActiveRow.Cells["full_espec"].Value.ToString();				
				// The client id comes from the last client search, not from the row.
				this.sclienteid = this.clienteid;
				this.placa = this.ultraGrid1.ActiveRow.Cells["placa"].Value.ToString();
				this.unidad = this.ultraGrid1.ActiveRow.Cells["vin"].Value.ToString();

				// Setting DialogResult before Close makes ShowDialog return OK, so the caller
				// knows the public fields were filled.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			
			// Escape cancels whether or not a row is active; fields already set by row activation
			// are not cleared.
			if(e.KeyCode == Keys.Escape)
			{
				this.DialogResult = DialogResult.Cancel;
				this.Close();
			}
		}

	}
}
