/*
 * Records deliveries against work-order line items. LoadOrdenes fills the order list for the
 * branch, limited to orders with estado 5 or 6, along with the client, vehicle, specification and
 * mechanic lookups the grids display. Activating an order loads its line items, and a server
 * function computes the delivered quantity for each one. Activating a line loads its existing
 * deliveries as read-only rows and enables New and Save. Save checks permissions and writes each
 * complete delivery row inside one transaction on the shared connection, then reloads the order's
 * lines.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Devart.Data.PostgreSql;
using Galnelin.WorkShop.DataSets;
using Galnelin.Bodega;
using Galnelin;
using Galnelin.Core;
using Galnelin.Core.Taller;

namespace Galnelin.WorkShop
{
	public class frmEntregas : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel_Ordenes;
		private System.Windows.Forms.Panel panel_Opciones;
		private System.Windows.Forms.Panel panel_Detalle;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.Misc.UltraButton cmdGuardar;
		private Infragistics.Win.Misc.UltraButton cmdRecargar;
		private Infragistics.Win.Misc.UltraButton cmdImprimir;
		/// <summary>
		/// Variable del diseñador requerida.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Variables Privadas

		/// <summary>
		/// Single connection used by every query on this form and by the transaction in
		/// cmdGuardar_Click.
		/// </summary>
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;
		/// <summary>
		/// Set only by the pooled constructor, so it stays null when the caller supplies the
		/// connection.
		/// </summary>
		private ConnectionPool cpPool;
		private string sSucursal;
		private System.Data.DataView dvDetalle;
		private System.Data.DataView dvEntregas;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddCliente;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddVehiculo;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddMecanico;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddTipo;
		private string sUser;
		/// <summary>
		/// True when the connection came from cpPool, so Dispose hands it back; false means the
		/// caller owns the connection and Dispose leaves it open.
		/// </summary>
		private bool usaPool;
		private Infragistics.Win.Misc.UltraButton cmdNuevo;
		/// <summary>
		/// Source of entregaid for rows added by cdmNuevo_Click, e.g. 100000000 for the first and
		/// 100000001 for the next. It is never reset, so ids stay unique within dsEntregas1 for the
		/// life of the form. Only the update path copies entregaid into the Entrega object.
		/// </summary>
		private int iCodigo = 100000000;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private Galnelin.WorkShop.DataSets.dsEntregas dsEntregas1;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdEntregas;
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo2;
		/// <summary>
		/// View over dsOrdenTrabajo1.entrega_tipo that feeds ddTipoEntrega, the list for the Tipo
		/// column of grdEntregas. The constructor narrows it to tipoid 1 and 2, while ddTipo binds
		/// the full table.
		/// </summary>
		private System.Data.DataView dvTipos;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddTipoEntrega;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption;
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
		private System.Windows.Forms.Panel panel2;
		private Infragistics.Win.Misc.UltraButton cmdRecargarOrdenes;
		private Infragistics.Win.Misc.UltraButton cmdCerrar;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdOrdenes;
		private Infragistics.Win.Misc.UltraButton cmdRecargar_Detalle;
		/// <summary>
		/// Feeds the Mecanico column of grdEntregas. The constructor fills it with active mechanics
		/// of this branch only, while ddMecanico gets every active mechanic from LoadOrdenes.
		/// </summary>
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddmecanico2;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFiltro;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet osOption1;

		#endregion

		// - Constructor
		#region Constructor
		public frmEntregas(string pConnectionString, string pSucursal, string pUser)
		{
			// Must run first, because LoadOrdenes and the dvTipos filter below use the datasets
			// and views it creates.
			InitializeComponent();
			
			// The connection is taken from the pool here and handed back to the same pool in
			// Dispose.
			cpPool = ConnectionPool.InstanceOf(pConnectionString);
			pscConnection = cpPool.Open();
			usaPool = true;
			sSucursal = pSucursal;
			sUser = pUser;
			
			LoadOrdenes();
			// This filter applies to whatever entrega_tipo rows LoadOrdenes just loaded, and to
			// later reloads too, since the view keeps its RowFilter.
			dvTipos.RowFilter = "tipoid = '1' OR tipoid = '2'";
			// Unlike LoadOrdenes, this query passes the branch code trimmed.
			PgSqlDataAdapter da = new PgSqlDataAdapter("select mecanicoid,nombre from taller.mecanico where inactivo = false and sucursal = :sucursal",pscConnection);
			da.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal.Trim();
			DataSet dst = new DataSet();
			da.Fill(dst,"mecanico");
			// The designer already set DataMember to "mecanico", which matches the table name
			// given to Fill above.
			this.ddmecanico2.DataSource = dst;
			ddmecanico2.DisplayMember = "nombre";
			ddmecanico2.ValueMember = "mecanicoid";
		}

		public frmEntregas(PgSqlConnection pConnection, string pSucursal, string pUser)
		{
			InitializeComponent();

			// The caller keeps ownership of this connection; usaPool false stops Dispose from
			// closing it.
			pscConnection = pConnection;
			usaPool = false;
			sSucursal = pSucursal;
			sUser = pUser;
			
			LoadOrdenes();
			dvTipos.RowFilter = "tipoid = '1' OR tipoid = '2'";
			PgSqlDataAdapter da = new PgSqlDataAdapter("select mecanicoid,nombre from taller.mecanico where inactivo = false and sucursal = :sucursal",pscConnection);
			da.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal.Trim();
			DataSet dst = new DataSet();
			da.Fill(dst,"mecanico");
			this.ddmecanico2.DataSource = dst;
			ddmecanico2.DisplayMember = "nombre";
			ddmecanico2.ValueMember = "mecanicoid";
		}
		#endregion

		// - Disponse
		#region Dispose
		/// <summary>
		/// Limpiar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Runs whether disposing is true or false, so the pooled connection is returned on
			// either path.
			if(usaPool) {
				cpPool.Close(pscConnection);
				pscConnection = null;
			}
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		// - Codigo generado por el Diseñador de Windows Forms
		#region Codigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(210);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(210);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion1 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(22);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion2 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mecanico", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inactivo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoentregas");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mecanicoentregas", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entregas", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo", -1, "ddTipoEntrega");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid", -1, "ddmecanico2");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntregas));
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalle", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado", -1, "ddTipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entrega_tipo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entrega_tipo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(46);
			Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(46);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion3 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(22);
			Infragistics.Win.UltraWinGrid.RowScrollRegion rowScrollRegion4 = new Infragistics.Win.UltraWinGrid.RowScrollRegion(-39);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cliente", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("saludo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_empresa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_empresa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_flota");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acepto_servicio_televentas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientecorreoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientetelefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientecontacto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientevehiculo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteclientedireccion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientecorreoelectronico", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientetelefonos", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("verificar_numero_equivocado");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientecontacto", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("apellido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("celular");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correoelectronico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("extension");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecompleto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clientevehiculo", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("especificacionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("placa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaingreso");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("color");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaproximoservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clientenombre");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometrajeservicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerollanta");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("full_espec");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_odometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaodometroinicial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimoodometro");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedioodometrodiario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaultimomantenimiento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encola");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acumulado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_clasificacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_suspencion_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculot_cliente_clubs");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vehiculot_cliente_clubs", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clubid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clienteclientedireccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion1");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion2");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("calle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("avenida");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("barrio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("zip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid", -1, null, 7790176, 0, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid", -1, "ddCliente", 7790176, 1, 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid", -1, "ddVehiculo", 7790176, 3, 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas", -1, null, 7790176, 4, 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("conito", -1, null, 7790176, 2, 1);
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocliente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipopago");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordencompra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_exonerada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_vip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto_entregado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoorden");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamo_ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigolistaprecio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedorid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajotrabajosugerido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoordentrabajodetalle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajohojainspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_cotizacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_plantilla");
			Infragistics.Win.UltraWinGrid.UltraGridGroup ultraGridGroup1 = new Infragistics.Win.UltraWinGrid.UltraGridGroup("NewGroup0", 7790176);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajotrabajosugerido", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadsugerida");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("autorizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadautorizada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cancelado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requerido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sugerido");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("en_ordentrabajo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal_autorizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajoordentrabajodetalle", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 2);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajohojainspeccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_inspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_servicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_sintoma");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_servicio", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 4);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_estado", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("red");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_cotizacion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_plantilla", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel_Detalle = new System.Windows.Forms.Panel();
			this.ddmecanico2 = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ddMecanico = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			this.grdEntregas = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsEntregas1 = new Galnelin.WorkShop.DataSets.dsEntregas();
			this.panel1 = new System.Windows.Forms.Panel();
			this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
			this.ilImages = new System.Windows.Forms.ImageList(this.components);
			this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
			this.cmdRecargar = new Infragistics.Win.Misc.UltraButton();
			this.cmdImprimir = new Infragistics.Win.Misc.UltraButton();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsOrdenTrabajo2 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			this.panel_Opciones = new System.Windows.Forms.Panel();
			this.cmdRecargar_Detalle = new Infragistics.Win.Misc.UltraButton();
			this.ddTipo = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.ddTipoEntrega = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dvTipos = new System.Data.DataView();
			this.ddVehiculo = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.osOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ddCliente = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.panel_Ordenes = new System.Windows.Forms.Panel();
			this.grdOrdenes = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtFiltro = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.osOption1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
			this.cmdRecargarOrdenes = new Infragistics.Win.Misc.UltraButton();
			this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
			this.dvDetalle = new System.Data.DataView();
			this.dvEntregas = new System.Data.DataView();
			this.groupBox1.SuspendLayout();
			this.panel_Detalle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddmecanico2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddMecanico)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEntregas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsEntregas1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo2)).BeginInit();
			this.panel_Opciones.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddTipo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTipoEntrega)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dvTipos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddVehiculo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.osOption)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCliente)).BeginInit();
			this.panel_Ordenes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdOrdenes)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.osOption1)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dvDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dvEntregas)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel_Detalle);
			this.groupBox1.Controls.Add(this.panel_Opciones);
			this.groupBox1.Controls.Add(this.panel_Ordenes);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(924, 542);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mantenimiento de Entregas";
			// 
			// panel_Detalle
			// 
			this.panel_Detalle.Controls.Add(this.ddmecanico2);
			this.panel_Detalle.Controls.Add(this.ddMecanico);
			this.panel_Detalle.Controls.Add(this.grdEntregas);
			this.panel_Detalle.Controls.Add(this.panel1);
			this.panel_Detalle.Controls.Add(this.grdDetalle);
			this.panel_Detalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Detalle.Location = new System.Drawing.Point(324, 52);
			this.panel_Detalle.Name = "panel_Detalle";
			this.panel_Detalle.Size = new System.Drawing.Size(597, 487);
			this.panel_Detalle.TabIndex = 3;
			// 
			// ddmecanico2
			// 
			this.ddmecanico2.DataMember = "mecanico";
			this.ddmecanico2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			this.ddmecanico2.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
			this.ddmecanico2.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
			rowScrollRegion1.FirstRow = null;
			rowScrollRegion1.ScrollPosition = 0;
			rowScrollRegion2.FirstRow = null;
			rowScrollRegion2.ScrollPosition = 0;
			this.ddmecanico2.DisplayLayout.RowScrollRegions.Add(rowScrollRegion1);
			this.ddmecanico2.DisplayLayout.RowScrollRegions.Add(rowScrollRegion2);
			this.ddmecanico2.Location = new System.Drawing.Point(164, 432);
			this.ddmecanico2.Name = "ddmecanico2";
			this.ddmecanico2.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddmecanico2.Size = new System.Drawing.Size(212, 24);
			this.ddmecanico2.TabIndex = 3;
			this.ddmecanico2.Visible = false;
			// 
			// ddMecanico
			// 
			this.ddMecanico.DataMember = "mecanico";
			this.ddMecanico.DataSource = this.dsOrdenTrabajo1;
			this.ddMecanico.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridBand1.Columns.AddRange(new object[] {
															 ultraGridColumn1,
															 ultraGridColumn2,
															 ultraGridColumn3,
															 ultraGridColumn4,
															 ultraGridColumn5,
															 ultraGridColumn6,
															 ultraGridColumn7});
			ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn8.Header.VisiblePosition = 0;
			ultraGridColumn9.Header.VisiblePosition = 1;
			ultraGridColumn10.Header.VisiblePosition = 2;
			ultraGridColumn11.Header.VisiblePosition = 3;
			ultraGridColumn12.Header.VisiblePosition = 4;
			ultraGridColumn13.Header.VisiblePosition = 5;
			ultraGridBand2.Columns.AddRange(new object[] {
															 ultraGridColumn8,
															 ultraGridColumn9,
															 ultraGridColumn10,
															 ultraGridColumn11,
															 ultraGridColumn12,
															 ultraGridColumn13});
			this.ddMecanico.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ddMecanico.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ddMecanico.DisplayMember = "nombre";
			this.ddMecanico.Location = new System.Drawing.Point(360, 348);
			this.ddMecanico.Name = "ddMecanico";
			this.ddMecanico.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddMecanico.Size = new System.Drawing.Size(212, 24);
			this.ddMecanico.TabIndex = 2;
			this.ddMecanico.ValueMember = "mecanicoid";
			this.ddMecanico.Visible = false;
			// 
			// dsOrdenTrabajo1
			// 
			this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// grdEntregas
			// 
			this.grdEntregas.DataMember = "entregas";
			this.grdEntregas.DataSource = this.dsEntregas1;
			this.grdEntregas.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdEntregas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn14.Header.VisiblePosition = 0;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn15.Header.VisiblePosition = 1;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			appearance1.TextHAlignAsString = "Right";
			ultraGridColumn16.CellAppearance = appearance1;
			ultraGridColumn16.Header.Caption = "Cantidad";
			ultraGridColumn16.Header.VisiblePosition = 2;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(67, 27);
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn17.Format = "dd/MM/yyyy hh:mm:ss tt";
			ultraGridColumn17.Header.Caption = "Fecha";
			ultraGridColumn17.Header.VisiblePosition = 3;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(201, 27);
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Header.Caption = "Tipo";
			ultraGridColumn18.Header.VisiblePosition = 4;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(111, 27);
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridColumn19.Header.Caption = "Mecanico";
			ultraGridColumn19.Header.VisiblePosition = 5;
			ultraGridColumn19.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(180, 27);
			ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn19.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
			ultraGridBand3.Columns.AddRange(new object[] {
															 ultraGridColumn14,
															 ultraGridColumn15,
															 ultraGridColumn16,
															 ultraGridColumn17,
															 ultraGridColumn18,
															 ultraGridColumn19});
			ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdEntregas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grdEntregas.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			appearance2.TextVAlignAsString = "Middle";
			this.grdEntregas.DisplayLayout.Override.CellAppearance = appearance2;
			this.grdEntregas.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdEntregas.DisplayLayout.Override.NullText = "";
			this.grdEntregas.DisplayLayout.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;
			this.grdEntregas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdEntregas.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdEntregas.Location = new System.Drawing.Point(0, 320);
			this.grdEntregas.Name = "grdEntregas";
			this.grdEntregas.Size = new System.Drawing.Size(597, 167);
			this.grdEntregas.TabIndex = 2;
			this.grdEntregas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdEntregas_KeyDown);
			// 
			// dsEntregas1
			// 
			this.dsEntregas1.DataSetName = "dsEntregas";
			this.dsEntregas1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsEntregas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cmdNuevo);
			this.panel1.Controls.Add(this.cmdGuardar);
			this.panel1.Controls.Add(this.cmdRecargar);
			this.panel1.Controls.Add(this.cmdImprimir);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 296);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(597, 24);
			this.panel1.TabIndex = 1;
			// 
			// cmdNuevo
			// 
			appearance3.BorderColor = System.Drawing.SystemColors.Control;
			appearance3.Image = 0;
			this.cmdNuevo.Appearance = appearance3;
			this.cmdNuevo.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdNuevo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNuevo.ImageList = this.ilImages;
			this.cmdNuevo.Location = new System.Drawing.Point(228, 0);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Size = new System.Drawing.Size(84, 24);
			this.cmdNuevo.TabIndex = 17;
			this.cmdNuevo.Text = "Nueva (F8)";
			this.cmdNuevo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdNuevo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdNuevo.Click += new System.EventHandler(this.cdmNuevo_Click);
			// 
			// ilImages
			// 
			this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
			this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
			this.ilImages.Images.SetKeyName(0, "");
			this.ilImages.Images.SetKeyName(1, "");
			this.ilImages.Images.SetKeyName(2, "");
			this.ilImages.Images.SetKeyName(3, "");
			this.ilImages.Images.SetKeyName(4, "");
			this.ilImages.Images.SetKeyName(5, "");
			this.ilImages.Images.SetKeyName(6, "");
			this.ilImages.Images.SetKeyName(7, "");
			this.ilImages.Images.SetKeyName(8, "");
			// 
			// cmdGuardar
			// 
			appearance4.BorderColor = System.Drawing.SystemColors.Control;
			appearance4.Image = 7;
			this.cmdGuardar.Appearance = appearance4;
			this.cmdGuardar.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdGuardar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdGuardar.ImageList = this.ilImages;
			this.cmdGuardar.Location = new System.Drawing.Point(152, 0);
			this.cmdGuardar.Name = "cmdGuardar";
			this.cmdGuardar.Size = new System.Drawing.Size(76, 24);
			this.cmdGuardar.TabIndex = 16;
			this.cmdGuardar.Text = "Guardar";
			this.cmdGuardar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdGuardar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
			// 
			// cmdRecargar
			// 
			appearance5.BorderColor = System.Drawing.SystemColors.Control;
			appearance5.Image = 2;
			this.cmdRecargar.Appearance = appearance5;
			this.cmdRecargar.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdRecargar.ImageList = this.ilImages;
			this.cmdRecargar.Location = new System.Drawing.Point(76, 0);
			this.cmdRecargar.Name = "cmdRecargar";
			this.cmdRecargar.Size = new System.Drawing.Size(76, 24);
			this.cmdRecargar.TabIndex = 15;
			this.cmdRecargar.Text = "Recargar";
			this.cmdRecargar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdRecargar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdRecargar.Click += new System.EventHandler(this.cmdRecargar_Click);
			// 
			// cmdImprimir
			// 
			appearance6.BorderColor = System.Drawing.SystemColors.Control;
			appearance6.Image = 6;
			this.cmdImprimir.Appearance = appearance6;
			this.cmdImprimir.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdImprimir.ImageList = this.ilImages;
			this.cmdImprimir.Location = new System.Drawing.Point(0, 0);
			this.cmdImprimir.Name = "cmdImprimir";
			this.cmdImprimir.Size = new System.Drawing.Size(76, 24);
			this.cmdImprimir.TabIndex = 14;
			this.cmdImprimir.Text = "Imprimir";
			this.cmdImprimir.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdImprimir.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// grdDetalle
			// 
			this.grdDetalle.DataMember = "ordentrabajodetalle";
			this.grdDetalle.DataSource = this.dsOrdenTrabajo2;
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn20.Header.VisiblePosition = 0;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn21.Header.VisiblePosition = 1;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.Header.Caption = "Codigo Producto";
			ultraGridColumn22.Header.VisiblePosition = 2;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(137, 0);
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			appearance7.TextHAlignAsString = "Right";
			ultraGridColumn23.CellAppearance = appearance7;
			ultraGridColumn23.Header.Caption = "Cant";
			ultraGridColumn23.Header.VisiblePosition = 3;
			ultraGridColumn23.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 0);
			ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn24.Header.VisiblePosition = 4;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn24.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn25.Header.VisiblePosition = 5;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn26.Header.Caption = "Descripción";
			ultraGridColumn26.Header.VisiblePosition = 6;
			ultraGridColumn26.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(212, 0);
			ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn27.Header.Caption = "Estado";
			ultraGridColumn27.Header.VisiblePosition = 7;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 0);
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn27.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			ultraGridColumn28.Header.VisiblePosition = 8;
			ultraGridColumn28.Hidden = true;
			ultraGridColumn28.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn28.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn28.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn28.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn29.Header.VisiblePosition = 9;
			ultraGridColumn29.Hidden = true;
			ultraGridColumn29.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn30.Header.VisiblePosition = 10;
			ultraGridColumn30.Hidden = true;
			ultraGridColumn30.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn30.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn30.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn30.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn31.Header.VisiblePosition = 11;
			ultraGridColumn31.Hidden = true;
			ultraGridColumn31.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn31.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn31.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn31.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn32.Header.VisiblePosition = 12;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn32.RowLayoutColumnInfo.OriginX = 22;
			ultraGridColumn32.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn32.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn32.RowLayoutColumnInfo.SpanY = 2;
			appearance8.TextHAlignAsString = "Right";
			ultraGridColumn33.CellAppearance = appearance8;
			ultraGridColumn33.Header.Caption = "C Ent";
			ultraGridColumn33.Header.VisiblePosition = 13;
			ultraGridColumn33.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn33.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn33.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(40, 0);
			ultraGridColumn33.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn33.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn34.Header.VisiblePosition = 14;
			ultraGridColumn34.Hidden = true;
			ultraGridColumn35.Header.VisiblePosition = 15;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.Header.VisiblePosition = 16;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn36.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn37.Header.VisiblePosition = 17;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn38.Header.VisiblePosition = 18;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn39.Header.VisiblePosition = 19;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn40.Header.VisiblePosition = 20;
			ultraGridColumn40.Hidden = true;
			ultraGridColumn41.Header.VisiblePosition = 21;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn42.Header.VisiblePosition = 22;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn43.Header.VisiblePosition = 23;
			ultraGridColumn43.Hidden = true;
			ultraGridColumn44.Header.VisiblePosition = 24;
			ultraGridBand4.Columns.AddRange(new object[] {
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
															 ultraGridColumn39,
															 ultraGridColumn40,
															 ultraGridColumn41,
															 ultraGridColumn42,
															 ultraGridColumn43,
															 ultraGridColumn44});
			ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn45.Header.VisiblePosition = 0;
			ultraGridColumn46.Header.VisiblePosition = 1;
			ultraGridColumn47.Header.VisiblePosition = 2;
			ultraGridColumn48.Header.VisiblePosition = 3;
			ultraGridColumn49.Header.VisiblePosition = 4;
			ultraGridColumn50.Header.VisiblePosition = 5;
			ultraGridBand5.Columns.AddRange(new object[] {
															 ultraGridColumn45,
															 ultraGridColumn46,
															 ultraGridColumn47,
															 ultraGridColumn48,
															 ultraGridColumn49,
															 ultraGridColumn50});
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdDetalle.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdDetalle.DisplayLayout.Override.NullText = "";
			this.grdDetalle.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Top;
			this.grdDetalle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdDetalle.Location = new System.Drawing.Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(597, 296);
			this.grdDetalle.TabIndex = 0;
			this.grdDetalle.AfterRowActivate += new System.EventHandler(this.grdDetalle_AfterRowActivate);
			// 
			// dsOrdenTrabajo2
			// 
			this.dsOrdenTrabajo2.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo2.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsOrdenTrabajo2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// panel_Opciones
			// 
			this.panel_Opciones.Controls.Add(this.cmdRecargar_Detalle);
			this.panel_Opciones.Controls.Add(this.ddTipo);
			this.panel_Opciones.Controls.Add(this.ddTipoEntrega);
			this.panel_Opciones.Controls.Add(this.ddVehiculo);
			this.panel_Opciones.Controls.Add(this.osOption);
			this.panel_Opciones.Controls.Add(this.ultraLabel1);
			this.panel_Opciones.Controls.Add(this.ddCliente);
			this.panel_Opciones.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_Opciones.Location = new System.Drawing.Point(324, 17);
			this.panel_Opciones.Name = "panel_Opciones";
			this.panel_Opciones.Size = new System.Drawing.Size(597, 35);
			this.panel_Opciones.TabIndex = 1;
			// 
			// cmdRecargar_Detalle
			// 
			appearance9.BorderColor = System.Drawing.SystemColors.Control;
			appearance9.Image = 2;
			this.cmdRecargar_Detalle.Appearance = appearance9;
			this.cmdRecargar_Detalle.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdRecargar_Detalle.ImageList = this.ilImages;
			this.cmdRecargar_Detalle.Location = new System.Drawing.Point(340, 16);
			this.cmdRecargar_Detalle.Name = "cmdRecargar_Detalle";
			this.cmdRecargar_Detalle.Size = new System.Drawing.Size(76, 19);
			this.cmdRecargar_Detalle.TabIndex = 17;
			this.cmdRecargar_Detalle.Text = "Recargar";
			this.cmdRecargar_Detalle.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdRecargar_Detalle.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdRecargar_Detalle.Click += new System.EventHandler(this.cmdRecargar_Detalle_Click);
			// 
			// ddTipo
			// 
			this.ddTipo.DataMember = "entrega_tipo";
			this.ddTipo.DataSource = this.dsOrdenTrabajo1;
			ultraGridColumn51.Header.VisiblePosition = 0;
			ultraGridColumn52.Header.VisiblePosition = 1;
			ultraGridBand6.Columns.AddRange(new object[] {
															 ultraGridColumn51,
															 ultraGridColumn52});
			this.ddTipo.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.ddTipo.DisplayMember = "descripcion";
			this.ddTipo.Location = new System.Drawing.Point(428, 4);
			this.ddTipo.Name = "ddTipo";
			this.ddTipo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddTipo.Size = new System.Drawing.Size(20, 23);
			this.ddTipo.TabIndex = 3;
			this.ddTipo.ValueMember = "tipoid";
			this.ddTipo.Visible = false;
			// 
			// ddTipoEntrega
			// 
			this.ddTipoEntrega.DataMember = null;
			this.ddTipoEntrega.DataSource = this.dvTipos;
			this.ddTipoEntrega.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand7.ColHeadersVisible = false;
			ultraGridColumn53.Header.VisiblePosition = 0;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 1;
			ultraGridColumn54.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(1479, 0);
			ultraGridBand7.Columns.AddRange(new object[] {
															 ultraGridColumn53,
															 ultraGridColumn54});
			ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.ddTipoEntrega.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.ddTipoEntrega.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
			this.ddTipoEntrega.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
			rowScrollRegion3.ScrollPosition = 0;
			rowScrollRegion4.ScrollPosition = 0;
			this.ddTipoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion3);
			this.ddTipoEntrega.DisplayLayout.RowScrollRegions.Add(rowScrollRegion4);
			this.ddTipoEntrega.DisplayMember = "descripcion";
			this.ddTipoEntrega.Location = new System.Drawing.Point(456, 4);
			this.ddTipoEntrega.Name = "ddTipoEntrega";
			this.ddTipoEntrega.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddTipoEntrega.Size = new System.Drawing.Size(48, 24);
			this.ddTipoEntrega.TabIndex = 4;
			this.ddTipoEntrega.ValueMember = "tipoid";
			this.ddTipoEntrega.Visible = false;
			// 
			// dvTipos
			// 
			this.dvTipos.Table = this.dsOrdenTrabajo1.entrega_tipo;
			// 
			// ddVehiculo
			// 
			this.ddVehiculo.DataMember = "vehiculo";
			this.ddVehiculo.DataSource = this.dsCliente1;
			ultraGridColumn55.Header.VisiblePosition = 0;
			ultraGridColumn56.Header.VisiblePosition = 1;
			ultraGridColumn57.Header.VisiblePosition = 2;
			ultraGridColumn58.Header.VisiblePosition = 3;
			ultraGridColumn59.Header.VisiblePosition = 4;
			ultraGridColumn60.Header.VisiblePosition = 5;
			ultraGridColumn61.Header.VisiblePosition = 6;
			ultraGridColumn62.Header.VisiblePosition = 7;
			ultraGridColumn63.Header.VisiblePosition = 8;
			ultraGridColumn64.Header.VisiblePosition = 9;
			ultraGridColumn65.Header.VisiblePosition = 10;
			ultraGridColumn66.Header.VisiblePosition = 11;
			ultraGridColumn67.Header.VisiblePosition = 12;
			ultraGridColumn68.Header.VisiblePosition = 13;
			ultraGridColumn69.Header.VisiblePosition = 14;
			ultraGridColumn70.Header.VisiblePosition = 15;
			ultraGridColumn71.Header.VisiblePosition = 16;
			ultraGridColumn72.Header.VisiblePosition = 17;
			ultraGridColumn73.Header.VisiblePosition = 18;
			ultraGridColumn74.Header.VisiblePosition = 19;
			ultraGridColumn75.Header.VisiblePosition = 20;
			ultraGridColumn76.Header.VisiblePosition = 21;
			ultraGridColumn77.Header.VisiblePosition = 22;
			ultraGridColumn78.Header.VisiblePosition = 23;
			ultraGridColumn79.Header.VisiblePosition = 24;
			ultraGridBand8.Columns.AddRange(new object[] {
															 ultraGridColumn55,
															 ultraGridColumn56,
															 ultraGridColumn57,
															 ultraGridColumn58,
															 ultraGridColumn59,
															 ultraGridColumn60,
															 ultraGridColumn61,
															 ultraGridColumn62,
															 ultraGridColumn63,
															 ultraGridColumn64,
															 ultraGridColumn65,
															 ultraGridColumn66,
															 ultraGridColumn67,
															 ultraGridColumn68,
															 ultraGridColumn69,
															 ultraGridColumn70,
															 ultraGridColumn71,
															 ultraGridColumn72,
															 ultraGridColumn73,
															 ultraGridColumn74,
															 ultraGridColumn75,
															 ultraGridColumn76,
															 ultraGridColumn77,
															 ultraGridColumn78,
															 ultraGridColumn79});
			ultraGridColumn80.Header.VisiblePosition = 0;
			ultraGridColumn81.Header.VisiblePosition = 1;
			ultraGridBand9.Columns.AddRange(new object[] {
															 ultraGridColumn80,
															 ultraGridColumn81});
			this.ddVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.ddVehiculo.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.ddVehiculo.DisplayMember = "full_espec";
			this.ddVehiculo.Location = new System.Drawing.Point(536, 4);
			this.ddVehiculo.Name = "ddVehiculo";
			this.ddVehiculo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddVehiculo.Size = new System.Drawing.Size(24, 23);
			this.ddVehiculo.TabIndex = 1;
			this.ddVehiculo.ValueMember = "vehiculoid";
			this.ddVehiculo.Visible = false;
			// 
			// dsCliente1
			// 
			this.dsCliente1.DataSetName = "dsCliente";
			this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// osOption
			// 
			this.osOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.osOption.CheckedIndex = 0;
			this.osOption.Dock = System.Windows.Forms.DockStyle.Left;
			valueListItem1.DataValue = "todos";
			valueListItem1.DisplayText = "Todos";
			valueListItem2.DataValue = "sinentregar";
			valueListItem2.DisplayText = "Sin Entregar";
			valueListItem3.DataValue = "enentrega";
			valueListItem3.DisplayText = "En Entrega";
			valueListItem4.DataValue = "entregados";
			valueListItem4.DisplayText = "Entregados";
			this.osOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																				  valueListItem1,
																				  valueListItem2,
																				  valueListItem3,
																				  valueListItem4});
			this.osOption.ItemSpacingHorizontal = 15;
			this.osOption.Location = new System.Drawing.Point(0, 16);
			this.osOption.Name = "osOption";
			this.osOption.Size = new System.Drawing.Size(340, 19);
			this.osOption.TabIndex = 6;
			this.osOption.Text = "Todos";
			this.osOption.ValueChanged += new System.EventHandler(this.osOption_ValueChanged);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(597, 16);
			this.ultraLabel1.TabIndex = 5;
			this.ultraLabel1.Text = "Mostrar productos:";
			// 
			// ddCliente
			// 
			this.ddCliente.DataMember = "cliente";
			this.ddCliente.DataSource = this.dsCliente1;
			ultraGridColumn82.Header.VisiblePosition = 0;
			ultraGridColumn83.Header.VisiblePosition = 1;
			ultraGridColumn84.Header.VisiblePosition = 2;
			ultraGridColumn85.Header.VisiblePosition = 3;
			ultraGridColumn86.Header.VisiblePosition = 4;
			ultraGridColumn87.Header.VisiblePosition = 5;
			ultraGridColumn88.Header.VisiblePosition = 6;
			ultraGridColumn89.Header.VisiblePosition = 7;
			ultraGridColumn90.Header.VisiblePosition = 8;
			ultraGridColumn91.Header.VisiblePosition = 9;
			ultraGridColumn92.Header.VisiblePosition = 10;
			ultraGridColumn93.Header.VisiblePosition = 11;
			ultraGridColumn94.Header.VisiblePosition = 12;
			ultraGridColumn95.Header.VisiblePosition = 13;
			ultraGridColumn96.Header.VisiblePosition = 14;
			ultraGridColumn97.Header.VisiblePosition = 15;
			ultraGridColumn98.Header.VisiblePosition = 16;
			ultraGridColumn99.Header.VisiblePosition = 17;
			ultraGridColumn100.Header.VisiblePosition = 18;
			ultraGridColumn101.Header.VisiblePosition = 19;
			ultraGridBand10.Columns.AddRange(new object[] {
															  ultraGridColumn82,
															  ultraGridColumn83,
															  ultraGridColumn84,
															  ultraGridColumn85,
															  ultraGridColumn86,
															  ultraGridColumn87,
															  ultraGridColumn88,
															  ultraGridColumn89,
															  ultraGridColumn90,
															  ultraGridColumn91,
															  ultraGridColumn92,
															  ultraGridColumn93,
															  ultraGridColumn94,
															  ultraGridColumn95,
															  ultraGridColumn96,
															  ultraGridColumn97,
															  ultraGridColumn98,
															  ultraGridColumn99,
															  ultraGridColumn100,
															  ultraGridColumn101});
			ultraGridColumn102.Header.VisiblePosition = 0;
			ultraGridColumn103.Header.VisiblePosition = 1;
			ultraGridColumn104.Header.VisiblePosition = 2;
			ultraGridBand11.Columns.AddRange(new object[] {
															  ultraGridColumn102,
															  ultraGridColumn103,
															  ultraGridColumn104});
			ultraGridColumn105.Header.VisiblePosition = 0;
			ultraGridColumn106.Header.VisiblePosition = 1;
			ultraGridColumn107.Header.VisiblePosition = 2;
			ultraGridColumn108.Header.VisiblePosition = 3;
			ultraGridColumn109.Header.VisiblePosition = 4;
			ultraGridBand12.Columns.AddRange(new object[] {
															  ultraGridColumn105,
															  ultraGridColumn106,
															  ultraGridColumn107,
															  ultraGridColumn108,
															  ultraGridColumn109});
			ultraGridColumn110.Header.VisiblePosition = 0;
			ultraGridColumn111.Header.VisiblePosition = 1;
			ultraGridColumn112.Header.VisiblePosition = 2;
			ultraGridColumn113.Header.VisiblePosition = 3;
			ultraGridColumn114.Header.VisiblePosition = 4;
			ultraGridColumn115.Header.VisiblePosition = 5;
			ultraGridColumn116.Header.VisiblePosition = 6;
			ultraGridColumn117.Header.VisiblePosition = 7;
			ultraGridColumn118.Header.VisiblePosition = 8;
			ultraGridColumn119.Header.VisiblePosition = 9;
			ultraGridColumn120.Header.VisiblePosition = 10;
			ultraGridColumn121.Header.VisiblePosition = 11;
			ultraGridBand13.Columns.AddRange(new object[] {
															  ultraGridColumn110,
															  ultraGridColumn111,
															  ultraGridColumn112,
															  ultraGridColumn113,
															  ultraGridColumn114,
															  ultraGridColumn115,
															  ultraGridColumn116,
															  ultraGridColumn117,
															  ultraGridColumn118,
															  ultraGridColumn119,
															  ultraGridColumn120,
															  ultraGridColumn121});
			ultraGridColumn122.Header.VisiblePosition = 0;
			ultraGridColumn123.Header.VisiblePosition = 1;
			ultraGridColumn124.Header.VisiblePosition = 2;
			ultraGridColumn125.Header.VisiblePosition = 3;
			ultraGridColumn126.Header.VisiblePosition = 4;
			ultraGridColumn127.Header.VisiblePosition = 5;
			ultraGridColumn128.Header.VisiblePosition = 6;
			ultraGridColumn129.Header.VisiblePosition = 7;
			ultraGridColumn130.Header.VisiblePosition = 8;
			ultraGridColumn131.Header.VisiblePosition = 9;
			ultraGridColumn132.Header.VisiblePosition = 10;
			ultraGridColumn133.Header.VisiblePosition = 11;
			ultraGridColumn134.Header.VisiblePosition = 12;
			ultraGridColumn135.Header.VisiblePosition = 13;
			ultraGridColumn136.Header.VisiblePosition = 14;
			ultraGridColumn137.Header.VisiblePosition = 15;
			ultraGridColumn138.Header.VisiblePosition = 16;
			ultraGridColumn139.Header.VisiblePosition = 17;
			ultraGridColumn140.Header.VisiblePosition = 18;
			ultraGridColumn141.Header.VisiblePosition = 19;
			ultraGridColumn142.Header.VisiblePosition = 20;
			ultraGridColumn143.Header.VisiblePosition = 21;
			ultraGridColumn144.Header.VisiblePosition = 22;
			ultraGridColumn145.Header.VisiblePosition = 23;
			ultraGridColumn146.Header.VisiblePosition = 24;
			ultraGridBand14.Columns.AddRange(new object[] {
															  ultraGridColumn122,
															  ultraGridColumn123,
															  ultraGridColumn124,
															  ultraGridColumn125,
															  ultraGridColumn126,
															  ultraGridColumn127,
															  ultraGridColumn128,
															  ultraGridColumn129,
															  ultraGridColumn130,
															  ultraGridColumn131,
															  ultraGridColumn132,
															  ultraGridColumn133,
															  ultraGridColumn134,
															  ultraGridColumn135,
															  ultraGridColumn136,
															  ultraGridColumn137,
															  ultraGridColumn138,
															  ultraGridColumn139,
															  ultraGridColumn140,
															  ultraGridColumn141,
															  ultraGridColumn142,
															  ultraGridColumn143,
															  ultraGridColumn144,
															  ultraGridColumn145,
															  ultraGridColumn146});
			ultraGridColumn147.Header.VisiblePosition = 0;
			ultraGridColumn148.Header.VisiblePosition = 1;
			ultraGridBand15.Columns.AddRange(new object[] {
															  ultraGridColumn147,
															  ultraGridColumn148});
			ultraGridColumn149.Header.VisiblePosition = 0;
			ultraGridColumn150.Header.VisiblePosition = 1;
			ultraGridColumn151.Header.VisiblePosition = 2;
			ultraGridColumn152.Header.VisiblePosition = 3;
			ultraGridColumn153.Header.VisiblePosition = 4;
			ultraGridColumn154.Header.VisiblePosition = 5;
			ultraGridColumn155.Header.VisiblePosition = 6;
			ultraGridColumn156.Header.VisiblePosition = 7;
			ultraGridColumn157.Header.VisiblePosition = 8;
			ultraGridColumn158.Header.VisiblePosition = 9;
			ultraGridColumn159.Header.VisiblePosition = 10;
			ultraGridColumn160.Header.VisiblePosition = 11;
			ultraGridBand16.Columns.AddRange(new object[] {
															  ultraGridColumn149,
															  ultraGridColumn150,
															  ultraGridColumn151,
															  ultraGridColumn152,
															  ultraGridColumn153,
															  ultraGridColumn154,
															  ultraGridColumn155,
															  ultraGridColumn156,
															  ultraGridColumn157,
															  ultraGridColumn158,
															  ultraGridColumn159,
															  ultraGridColumn160});
			this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
			this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
			this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
			this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
			this.ddCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
			this.ddCliente.DisplayMember = "nombre";
			this.ddCliente.Location = new System.Drawing.Point(508, 4);
			this.ddCliente.Name = "ddCliente";
			this.ddCliente.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddCliente.Size = new System.Drawing.Size(24, 23);
			this.ddCliente.TabIndex = 0;
			this.ddCliente.ValueMember = "clienteid";
			this.ddCliente.Visible = false;
			// 
			// panel_Ordenes
			// 
			this.panel_Ordenes.Controls.Add(this.grdOrdenes);
			this.panel_Ordenes.Controls.Add(this.panel2);
			this.panel_Ordenes.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_Ordenes.Location = new System.Drawing.Point(3, 17);
			this.panel_Ordenes.Name = "panel_Ordenes";
			this.panel_Ordenes.Size = new System.Drawing.Size(321, 522);
			this.panel_Ordenes.TabIndex = 0;
			// 
			// grdOrdenes
			// 
			this.grdOrdenes.DataMember = "ordentrabajo";
			this.grdOrdenes.DataSource = this.dsOrdenTrabajo1;
			this.grdOrdenes.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdOrdenes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand17.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
			ultraGridColumn161.Header.Caption = "O/T";
			ultraGridColumn161.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn161.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn161.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 22);
			ultraGridColumn161.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(79, 0);
			ultraGridColumn161.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn161.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn161.Width = 72;
			ultraGridColumn162.Header.Caption = "Cliente";
			ultraGridColumn162.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn162.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn162.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(211, 22);
			ultraGridColumn162.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(211, 0);
			ultraGridColumn162.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn162.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn162.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			ultraGridColumn162.Width = 228;
			ultraGridColumn163.Header.Caption = "Vehiculo";
			ultraGridColumn163.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn163.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn163.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(211, 0);
			ultraGridColumn163.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(211, 0);
			ultraGridColumn163.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn163.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn163.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			ultraGridColumn163.Width = 228;
			ultraGridColumn164.Header.VisiblePosition = 3;
			ultraGridColumn164.Hidden = true;
			ultraGridColumn164.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn164.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn164.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn164.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn165.Header.VisiblePosition = 4;
			ultraGridColumn165.Hidden = true;
			ultraGridColumn166.Hidden = true;
			ultraGridColumn167.Header.VisiblePosition = 6;
			ultraGridColumn167.Hidden = true;
			ultraGridColumn168.Header.VisiblePosition = 7;
			ultraGridColumn168.Hidden = true;
			appearance10.FontData.BoldAsString = "True";
			ultraGridColumn169.CellAppearance = appearance10;
			ultraGridColumn169.Header.Caption = "Cono";
			ultraGridColumn169.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn169.RowLayoutColumnInfo.OriginY = 2;
			ultraGridColumn169.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(79, 0);
			ultraGridColumn169.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(42, 0);
			ultraGridColumn169.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn169.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn169.Width = 72;
			ultraGridColumn170.Header.VisiblePosition = 9;
			ultraGridColumn170.Hidden = true;
			ultraGridColumn171.Header.VisiblePosition = 10;
			ultraGridColumn171.Hidden = true;
			ultraGridColumn172.Header.VisiblePosition = 11;
			ultraGridColumn172.Hidden = true;
			ultraGridColumn173.Header.VisiblePosition = 12;
			ultraGridColumn173.Hidden = true;
			ultraGridColumn174.Header.VisiblePosition = 13;
			ultraGridColumn174.Hidden = true;
			ultraGridColumn175.Header.VisiblePosition = 14;
			ultraGridColumn175.Hidden = true;
			ultraGridColumn176.Header.VisiblePosition = 15;
			ultraGridColumn176.Hidden = true;
			ultraGridColumn177.Header.VisiblePosition = 16;
			ultraGridColumn177.Hidden = true;
			ultraGridColumn178.Header.VisiblePosition = 26;
			ultraGridColumn178.Hidden = true;
			ultraGridColumn179.Header.VisiblePosition = 27;
			ultraGridColumn179.Hidden = true;
			ultraGridColumn180.Header.VisiblePosition = 28;
			ultraGridColumn180.Hidden = true;
			ultraGridColumn181.Header.VisiblePosition = 17;
			ultraGridColumn181.Hidden = true;
			ultraGridColumn182.Header.VisiblePosition = 18;
			ultraGridColumn182.Hidden = true;
			ultraGridColumn183.Header.VisiblePosition = 19;
			ultraGridColumn183.Hidden = true;
			ultraGridColumn184.Header.VisiblePosition = 20;
			ultraGridColumn184.Hidden = true;
			ultraGridColumn185.Header.VisiblePosition = 21;
			ultraGridColumn185.Hidden = true;
			ultraGridColumn186.Header.VisiblePosition = 22;
			ultraGridColumn186.Hidden = true;
			ultraGridColumn187.Header.VisiblePosition = 23;
			ultraGridColumn187.Hidden = true;
			ultraGridColumn188.Header.VisiblePosition = 24;
			ultraGridColumn188.Hidden = true;
			ultraGridColumn189.Header.VisiblePosition = 25;
			ultraGridColumn189.Hidden = true;
			ultraGridColumn190.Header.VisiblePosition = 29;
			ultraGridColumn191.Header.VisiblePosition = 30;
			ultraGridColumn192.Header.VisiblePosition = 32;
			ultraGridColumn193.Header.VisiblePosition = 33;
			ultraGridColumn194.Header.VisiblePosition = 31;
			ultraGridColumn195.Header.VisiblePosition = 34;
			ultraGridBand17.Columns.AddRange(new object[] {
															  ultraGridColumn161,
															  ultraGridColumn162,
															  ultraGridColumn163,
															  ultraGridColumn164,
															  ultraGridColumn165,
															  ultraGridColumn166,
															  ultraGridColumn167,
															  ultraGridColumn168,
															  ultraGridColumn169,
															  ultraGridColumn170,
															  ultraGridColumn171,
															  ultraGridColumn172,
															  ultraGridColumn173,
															  ultraGridColumn174,
															  ultraGridColumn175,
															  ultraGridColumn176,
															  ultraGridColumn177,
															  ultraGridColumn178,
															  ultraGridColumn179,
															  ultraGridColumn180,
															  ultraGridColumn181,
															  ultraGridColumn182,
															  ultraGridColumn183,
															  ultraGridColumn184,
															  ultraGridColumn185,
															  ultraGridColumn186,
															  ultraGridColumn187,
															  ultraGridColumn188,
															  ultraGridColumn189,
															  ultraGridColumn190,
															  ultraGridColumn191,
															  ultraGridColumn192,
															  ultraGridColumn193,
															  ultraGridColumn194,
															  ultraGridColumn195});
			ultraGridBand17.GroupHeadersVisible = false;
			ultraGridGroup1.Header.Caption = "";
			ultraGridGroup1.Key = "NewGroup0";
			ultraGridBand17.Groups.AddRange(new Infragistics.Win.UltraWinGrid.UltraGridGroup[] {
																								   ultraGridGroup1});
			ultraGridBand17.LevelCount = 2;
			ultraGridBand17.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn196.Header.VisiblePosition = 0;
			ultraGridColumn197.Header.VisiblePosition = 1;
			ultraGridColumn198.Header.VisiblePosition = 2;
			ultraGridColumn199.Header.VisiblePosition = 3;
			ultraGridColumn200.Header.VisiblePosition = 4;
			ultraGridColumn201.Header.VisiblePosition = 5;
			ultraGridColumn202.Header.VisiblePosition = 6;
			ultraGridColumn203.Header.VisiblePosition = 7;
			ultraGridColumn204.Header.VisiblePosition = 8;
			ultraGridColumn205.Header.VisiblePosition = 9;
			ultraGridColumn206.Header.VisiblePosition = 10;
			ultraGridColumn207.Header.VisiblePosition = 11;
			ultraGridColumn208.Header.VisiblePosition = 12;
			ultraGridColumn209.Header.VisiblePosition = 13;
			ultraGridColumn210.Header.VisiblePosition = 14;
			ultraGridColumn211.Header.VisiblePosition = 15;
			ultraGridColumn212.Header.VisiblePosition = 16;
			ultraGridColumn213.Header.VisiblePosition = 17;
			ultraGridColumn214.Header.VisiblePosition = 18;
			ultraGridColumn215.Header.VisiblePosition = 19;
			ultraGridColumn216.Header.VisiblePosition = 20;
			ultraGridColumn217.Header.VisiblePosition = 21;
			ultraGridColumn218.Header.VisiblePosition = 22;
			ultraGridColumn219.Header.VisiblePosition = 23;
			ultraGridColumn220.Header.VisiblePosition = 24;
			ultraGridColumn221.Header.VisiblePosition = 25;
			ultraGridBand18.Columns.AddRange(new object[] {
															  ultraGridColumn196,
															  ultraGridColumn197,
															  ultraGridColumn198,
															  ultraGridColumn199,
															  ultraGridColumn200,
															  ultraGridColumn201,
															  ultraGridColumn202,
															  ultraGridColumn203,
															  ultraGridColumn204,
															  ultraGridColumn205,
															  ultraGridColumn206,
															  ultraGridColumn207,
															  ultraGridColumn208,
															  ultraGridColumn209,
															  ultraGridColumn210,
															  ultraGridColumn211,
															  ultraGridColumn212,
															  ultraGridColumn213,
															  ultraGridColumn214,
															  ultraGridColumn215,
															  ultraGridColumn216,
															  ultraGridColumn217,
															  ultraGridColumn218,
															  ultraGridColumn219,
															  ultraGridColumn220,
															  ultraGridColumn221});
			ultraGridColumn222.Header.VisiblePosition = 0;
			ultraGridColumn223.Header.VisiblePosition = 1;
			ultraGridColumn224.Header.VisiblePosition = 2;
			ultraGridColumn225.Header.VisiblePosition = 3;
			ultraGridColumn226.Header.VisiblePosition = 4;
			ultraGridColumn227.Header.VisiblePosition = 5;
			ultraGridColumn228.Header.VisiblePosition = 6;
			ultraGridColumn229.Header.VisiblePosition = 7;
			ultraGridColumn230.Header.VisiblePosition = 8;
			ultraGridColumn231.Header.VisiblePosition = 9;
			ultraGridColumn232.Header.VisiblePosition = 10;
			ultraGridColumn233.Header.VisiblePosition = 11;
			ultraGridColumn234.Header.VisiblePosition = 12;
			ultraGridColumn235.Header.VisiblePosition = 13;
			ultraGridColumn236.Header.VisiblePosition = 14;
			ultraGridColumn237.Header.VisiblePosition = 15;
			ultraGridColumn238.Header.VisiblePosition = 16;
			ultraGridColumn239.Header.VisiblePosition = 17;
			ultraGridColumn240.Header.VisiblePosition = 18;
			ultraGridColumn241.Header.VisiblePosition = 19;
			ultraGridColumn242.Header.VisiblePosition = 20;
			ultraGridColumn243.Header.VisiblePosition = 21;
			ultraGridColumn244.Header.VisiblePosition = 22;
			ultraGridColumn245.Header.VisiblePosition = 23;
			ultraGridColumn246.Header.VisiblePosition = 24;
			ultraGridBand19.Columns.AddRange(new object[] {
															  ultraGridColumn222,
															  ultraGridColumn223,
															  ultraGridColumn224,
															  ultraGridColumn225,
															  ultraGridColumn226,
															  ultraGridColumn227,
															  ultraGridColumn228,
															  ultraGridColumn229,
															  ultraGridColumn230,
															  ultraGridColumn231,
															  ultraGridColumn232,
															  ultraGridColumn233,
															  ultraGridColumn234,
															  ultraGridColumn235,
															  ultraGridColumn236,
															  ultraGridColumn237,
															  ultraGridColumn238,
															  ultraGridColumn239,
															  ultraGridColumn240,
															  ultraGridColumn241,
															  ultraGridColumn242,
															  ultraGridColumn243,
															  ultraGridColumn244,
															  ultraGridColumn245,
															  ultraGridColumn246});
			ultraGridColumn247.Header.VisiblePosition = 0;
			ultraGridColumn248.Header.VisiblePosition = 1;
			ultraGridColumn249.Header.VisiblePosition = 2;
			ultraGridColumn250.Header.VisiblePosition = 3;
			ultraGridColumn251.Header.VisiblePosition = 4;
			ultraGridColumn252.Header.VisiblePosition = 5;
			ultraGridBand20.Columns.AddRange(new object[] {
															  ultraGridColumn247,
															  ultraGridColumn248,
															  ultraGridColumn249,
															  ultraGridColumn250,
															  ultraGridColumn251,
															  ultraGridColumn252});
			ultraGridColumn253.Header.VisiblePosition = 0;
			ultraGridColumn254.Header.VisiblePosition = 1;
			ultraGridColumn255.Header.VisiblePosition = 2;
			ultraGridColumn256.Header.VisiblePosition = 3;
			ultraGridColumn257.Header.VisiblePosition = 4;
			ultraGridColumn258.Header.VisiblePosition = 5;
			ultraGridColumn259.Header.VisiblePosition = 6;
			ultraGridColumn260.Header.VisiblePosition = 7;
			ultraGridColumn261.Header.VisiblePosition = 8;
			ultraGridBand21.Columns.AddRange(new object[] {
															  ultraGridColumn253,
															  ultraGridColumn254,
															  ultraGridColumn255,
															  ultraGridColumn256,
															  ultraGridColumn257,
															  ultraGridColumn258,
															  ultraGridColumn259,
															  ultraGridColumn260,
															  ultraGridColumn261});
			ultraGridColumn262.Header.VisiblePosition = 0;
			ultraGridColumn263.Header.VisiblePosition = 1;
			ultraGridBand22.Columns.AddRange(new object[] {
															  ultraGridColumn262,
															  ultraGridColumn263});
			ultraGridColumn264.Header.VisiblePosition = 0;
			ultraGridColumn265.Header.VisiblePosition = 1;
			ultraGridBand23.Columns.AddRange(new object[] {
															  ultraGridColumn264,
															  ultraGridColumn265});
			ultraGridColumn266.Header.VisiblePosition = 0;
			ultraGridColumn267.Header.VisiblePosition = 1;
			ultraGridColumn268.Header.VisiblePosition = 2;
			ultraGridBand24.Columns.AddRange(new object[] {
															  ultraGridColumn266,
															  ultraGridColumn267,
															  ultraGridColumn268});
			ultraGridColumn269.Header.VisiblePosition = 0;
			ultraGridColumn270.Header.VisiblePosition = 1;
			ultraGridColumn271.Header.VisiblePosition = 2;
			ultraGridColumn272.Header.VisiblePosition = 3;
			ultraGridColumn273.Header.VisiblePosition = 4;
			ultraGridBand25.Columns.AddRange(new object[] {
															  ultraGridColumn269,
															  ultraGridColumn270,
															  ultraGridColumn271,
															  ultraGridColumn272,
															  ultraGridColumn273});
			ultraGridColumn274.Header.VisiblePosition = 0;
			ultraGridColumn275.Header.VisiblePosition = 1;
			ultraGridColumn276.Header.VisiblePosition = 2;
			ultraGridBand26.Columns.AddRange(new object[] {
															  ultraGridColumn274,
															  ultraGridColumn275,
															  ultraGridColumn276});
			ultraGridColumn277.Header.VisiblePosition = 0;
			ultraGridColumn278.Header.VisiblePosition = 1;
			ultraGridColumn279.Header.VisiblePosition = 2;
			ultraGridColumn280.Header.VisiblePosition = 3;
			ultraGridBand27.Columns.AddRange(new object[] {
															  ultraGridColumn277,
															  ultraGridColumn278,
															  ultraGridColumn279,
															  ultraGridColumn280});
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
			this.grdOrdenes.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
			this.grdOrdenes.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdOrdenes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdOrdenes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.grdOrdenes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.grdOrdenes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdOrdenes.DisplayLayout.Override.MaxSelectedRows = 1;
			this.grdOrdenes.DisplayLayout.Override.NullText = "";
			this.grdOrdenes.DisplayLayout.Override.RowSpacingAfter = 5;
			this.grdOrdenes.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.grdOrdenes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdOrdenes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdOrdenes.Location = new System.Drawing.Point(0, 80);
			this.grdOrdenes.Name = "grdOrdenes";
			this.grdOrdenes.Size = new System.Drawing.Size(321, 442);
			this.grdOrdenes.TabIndex = 3;
			this.grdOrdenes.AfterRowActivate += new System.EventHandler(this.grdOrdenes_AfterRowActivate);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.txtFiltro);
			this.panel2.Controls.Add(this.osOption1);
			this.panel2.Controls.Add(this.ultraLabel2);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(321, 80);
			this.panel2.TabIndex = 2;
			// 
			// txtFiltro
			// 
			this.txtFiltro.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtFiltro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtFiltro.Location = new System.Drawing.Point(0, 32);
			this.txtFiltro.Name = "txtFiltro";
			this.txtFiltro.Size = new System.Drawing.Size(321, 22);
			this.txtFiltro.TabIndex = 21;
			this.txtFiltro.ValueChanged += new System.EventHandler(this.txtFiltro_ValueChanged);
			// 
			// osOption1
			// 
			this.osOption1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.osOption1.CheckedIndex = 1;
			this.osOption1.Dock = System.Windows.Forms.DockStyle.Top;
			valueListItem5.DataValue = 1;
			valueListItem5.DisplayText = "Orden Trabajo";
			valueListItem6.DataValue = 2;
			valueListItem6.DisplayText = "Cono";
			valueListItem7.DataValue = 3;
			valueListItem7.DisplayText = "Cliente";
			valueListItem8.DataValue = 4;
			valueListItem8.DisplayText = "Vehiculo";
			this.osOption1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																				   valueListItem5,
																				   valueListItem6,
																				   valueListItem7,
																				   valueListItem8});
			this.osOption1.ItemSpacingHorizontal = 5;
			this.osOption1.Location = new System.Drawing.Point(0, 16);
			this.osOption1.Name = "osOption1";
			this.osOption1.Size = new System.Drawing.Size(321, 16);
			this.osOption1.TabIndex = 20;
			this.osOption1.Text = "Cono";
			// 
			// ultraLabel2
			// 
			appearance11.FontData.BoldAsString = "True";
			this.ultraLabel2.Appearance = appearance11;
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel2.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(321, 16);
			this.ultraLabel2.TabIndex = 19;
			this.ultraLabel2.Text = "Filtrar por:";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.cmdCerrar);
			this.panel3.Controls.Add(this.cmdRecargarOrdenes);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 56);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(321, 24);
			this.panel3.TabIndex = 18;
			// 
			// cmdCerrar
			// 
			appearance12.BorderColor = System.Drawing.SystemColors.Control;
			appearance12.Image = 3;
			this.cmdCerrar.Appearance = appearance12;
			this.cmdCerrar.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdCerrar.ImageList = this.ilImages;
			this.cmdCerrar.Location = new System.Drawing.Point(76, 0);
			this.cmdCerrar.Name = "cmdCerrar";
			this.cmdCerrar.Size = new System.Drawing.Size(76, 24);
			this.cmdCerrar.TabIndex = 17;
			this.cmdCerrar.Text = "Cerrar";
			this.cmdCerrar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdCerrar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
			// 
			// cmdRecargarOrdenes
			// 
			appearance13.BorderColor = System.Drawing.SystemColors.Control;
			appearance13.Image = 2;
			this.cmdRecargarOrdenes.Appearance = appearance13;
			this.cmdRecargarOrdenes.Dock = System.Windows.Forms.DockStyle.Left;
			this.cmdRecargarOrdenes.ImageList = this.ilImages;
			this.cmdRecargarOrdenes.Location = new System.Drawing.Point(0, 0);
			this.cmdRecargarOrdenes.Name = "cmdRecargarOrdenes";
			this.cmdRecargarOrdenes.Size = new System.Drawing.Size(76, 24);
			this.cmdRecargarOrdenes.TabIndex = 16;
			this.cmdRecargarOrdenes.Text = "Recargar";
			this.cmdRecargarOrdenes.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdRecargarOrdenes.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdRecargarOrdenes.Click += new System.EventHandler(this.cmdRecargarOrdenes_Click);
			// 
			// dsVehiculoEspecificacion1
			// 
			this.dsVehiculoEspecificacion1.DataSetName = "dsVehiculoEspecificacion";
			this.dsVehiculoEspecificacion1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsVehiculoEspecificacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// dvDetalle
			// 
			this.dvDetalle.AllowDelete = false;
			this.dvDetalle.AllowEdit = false;
			this.dvDetalle.AllowNew = false;
			this.dvDetalle.Table = this.dsOrdenTrabajo1.ordentrabajodetalle;
			// 
			// dvEntregas
			// 
			this.dvEntregas.Table = this.dsOrdenTrabajo1.entregas;
			// 
			// frmEntregas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(924, 542);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.KeyPreview = true;
			this.Name = "frmEntregas";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Entregas";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEntregas_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.panel_Detalle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddmecanico2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddMecanico)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdEntregas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsEntregas1)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo2)).EndInit();
			this.panel_Opciones.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ddTipo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddTipoEntrega)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dvTipos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddVehiculo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.osOption)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddCliente)).EndInit();
			this.panel_Ordenes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdOrdenes)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFiltro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.osOption1)).EndInit();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dvDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dvEntregas)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		// - Metodos Privados
		#region Metodos Privados
		private void LoadOrdenes()
		{
			// All three datasets are cleared first, so a reload from cmdRecargarOrdenes_Click
			// replaces rows instead of adding to them.
			dsOrdenTrabajo1.Clear();
			dsCliente1.Clear();
			dsVehiculoEspecificacion1.Clear();

			// Shared by every query below, so clients, vehicles and specification lookups are
			// limited to those referenced by the same set of orders.
			string Filtro = " WHERE (estado = 5 OR estado = 6) AND sucursal = :sucursal ";
			string SqlSelect = "SELECT ordentrabajoid, conito, clienteid, vehiculoid FROM taller.ordentrabajo " + Filtro + " ORDER BY conito;";
			// Not filtered by branch; this fills the mecanico table behind ddMecanico.
			string SqlMecanicos = "SELECT * FROM taller.mecanico where inactivo = false;";

			// One adapter is reused for every query. Only CommandText changes between fills, so
			// the :sucursal parameter added next stays bound for each later query that names it.
			PgSqlDataAdapter da = new PgSqlDataAdapter(SqlSelect, pscConnection);
			da.SelectCommand.Parameters.Add("sucursal", PgSqlType.Char).Value = sSucursal;
			da.Fill(dsOrdenTrabajo1, "ordentrabajo");
			da.SelectCommand.CommandText = SqlMecanicos;
			da.Fill(dsOrdenTrabajo1, "mecanico");

			string SqlSelect_Cliente = BusquedaCliente_Vehiculo.Cliente() + " WHERE clienteid in (SELECT clienteid FROM taller.ordentrabajo " + Filtro + ");";
			string SqlSelect_Vehiculo = BusquedaCliente_Vehiculo.Vehiculo() + " WHERE vehiculoid in (SELECT vehiculoid FROM taller.ordentrabajo " + Filtro + ");";

			// Two-level subquery: it reaches the specifications of the vehicles on the filtered
			// orders, and every specification lookup below reuses it.
			string SqlFiltro_Especificacion = "WHERE especificacionid in (SELECT especificacionid FROM taller.vehiculo WHERE vehiculoid in (SELECT vehiculoid FROM taller.ordentrabajo " + Filtro + "))";
			string SqlMarca = BusquedaCliente_Vehiculo.Marca() + " WHERE marcaid in (SELECT marcaid FROM taller.modelo WHERE modeloid in (SELECT modeloid FROM taller.especificacion " + SqlFiltro_Especificacion + "));";
			string SqlModelo = BusquedaCliente_Vehiculo.Modelo() + " WHERE modeloid in (SELECT modeloid FROM taller.especificacion " + SqlFiltro_Especificacion + ");";
			string SqlInyeccion = BusquedaCliente_Vehiculo.Inyeccion() + " WHERE inyeccionid in (SELECT inyeccionid FROM taller.especificacion " + SqlFiltro_Especificacion + ");";
			string SqlFrenos = BusquedaCliente_Vehiculo.Frenos() + " WHERE frenosid in (SELECT frenosid FROM taller.especificacion " + SqlFiltro_Especificacion + ");";
			string SqlTransmision = BusquedaCliente_Vehiculo.Transmision() + " WHERE transmisionid in (SELECT transmisionid FROM taller.especificacion " + SqlFiltro_Especificacion + ");";
			string SqlVehiculoTrenManejo = "SELECT trenmanejoid FROM taller.vehiculotrenmanejo WHERE trenmanejoid in (SELECT trenmanejoid FROM taller.especificacion " + SqlFiltro_Especificacion + ");";
			string SqlVehiculoSuspencion_D = "SELECT suspencion_did FROM taller.vehiculosuspencion_d WHERE suspencion_did in (SELECT suspencion_did FROM taller.especificacion " + SqlFiltro_Especificacion + ");";
			string SqlVehiculoSuspencion_T = "SELECT * FROM taller.vehiculosuspencion_t WHERE suspencion_tid in (SELECT suspencion_tid FROM taller.especificacion " + SqlFiltro_Especificacion + ");";
			string SqlVehiculoDireccion = "SELECT * FROM taller.vehiculodireccion WHERE direccionid in (SELECT direccionid FROM taller.especificacion " + SqlFiltro_Especificacion + ");";
			// Each specification's own description, so no vehicle id parameter is needed here.
			string SqlEspecificacion = "SELECT *, taller.tools_sp_especificacion ( especificacionid ) as full_desc FROM taller.especificacion " + SqlFiltro_Especificacion + ";";

			da.SelectCommand.CommandText = SqlSelect_Cliente;
			da.Fill(dsCliente1, "cliente");
			da.SelectCommand.CommandText = SqlSelect_Vehiculo;
			da.Fill(dsCliente1, "vehiculo");

			da.SelectCommand.CommandText = SqlMarca;
			da.Fill(dsVehiculoEspecificacion1, "marca");
			da.SelectCommand.CommandText = SqlModelo;
			da.Fill(dsVehiculoEspecificacion1, "modelo");
			da.SelectCommand.CommandText = SqlTransmision;
			da.Fill(dsVehiculoEspecificacion1, "vehiculotransmision");
			da.SelectCommand.CommandText = SqlVehiculoTrenManejo;
			da.Fill(dsVehiculoEspecificacion1, "vehiculotrenmanejo");
			da.SelectCommand.CommandText = SqlFrenos;
			da.Fill(dsVehiculoEspecificacion1, "vehiculofrenos");
			da.SelectCommand.CommandText = SqlVehiculoSuspencion_D;
			da.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_d");
			da.SelectCommand.CommandText = SqlVehiculoSuspencion_T;
			da.Fill(dsVehiculoEspecificacion1, "vehiculosuspencion_t");
			da.SelectCommand.CommandText = SqlVehiculoDireccion;
			da.Fill(dsVehiculoEspecificacion1, "vehiculodireccion");
			da.SelectCommand.CommandText = SqlInyeccion;
			da.Fill(dsVehiculoEspecificacion1, "vehiculoinyeccion");
			da.SelectCommand.CommandText = SqlEspecificacion;
			da.Fill(dsVehiculoEspecificacion1, "especificacion");

			// Must come after both dsCliente1.vehiculo and
			// dsVehiculoEspecificacion1.especificacion are filled, since it joins the two.
			UnirDataSets();

			string SqlTipos = "SELECT * FROM taller.entrega_tipo ORDER BY descripcion DESC;";
			da.SelectCommand.CommandText = SqlTipos;
			da.Fill(dsOrdenTrabajo1,"entrega_tipo");
		}

		private void UnirDataSets() {
			// Copies each specification's full_desc into the vehicle's full_espec, which
			// ddVehiculo shows as its display text. If no specification row matches a vehicle,
			// indexing [0] throws IndexOutOfRangeException.
			foreach(DataSets.dsCliente.vehiculoRow row_vehiculo in dsCliente1.vehiculo.Rows) {
				DataSets.dsVehiculoEspecificacion.especificacionRow row_especificacion = 
					(DataSets.dsVehiculoEspecificacion.especificacionRow)dsVehiculoEspecificacion1.especificacion.Select("especificacionid = '" + row_vehiculo.especificacionid.ToString() + "'") [0];
				row_vehiculo.full_espec = row_especificacion.full_desc;
			}
		}
		#endregion

		// - Handlers
		#region Handlers
		private void grdOrdenes_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Drops the previous order's line items before the new ones are filled.
			dsOrdenTrabajo2.Clear();
			string SqlSelect = "SELECT ordentrabajoid FROM taller.ordentrabajo WHERE ordentrabajoid = :ordentrabajoid;";
			string SqlOrdenTrabajoDetalle = "SELECT * FROM taller.ordentrabajodetalle WHERE ordentrabajoid = :ordentrabajoid ORDER BY ordentrabajodetalleid;";

			//Detalle de Orden
			PgSqlDataAdapter da = new PgSqlDataAdapter(SqlSelect, pscConnection);
			// Reads grdOrdenes.ActiveRow without a null check; cmdRecargar_Detalle_Click checks it
			// before calling.
			da.SelectCommand.Parameters.Add("ordentrabajoid",PgSqlType.Int).Value = grdOrdenes.ActiveRow.Cells["ordentrabajoid"].Value;
			da.Fill(dsOrdenTrabajo2, "ordentrabajo");
			da.SelectCommand.CommandText = SqlOrdenTrabajoDetalle;
			da.Fill(dsOrdenTrabajo2, "ordentrabajodetalle");

			// One command is reused with a new parameter value per line, so an order with N lines
			// makes N calls. Convert.ToInt32 throws if the function returns null.
			PgSqlCommand cmdCantidadEntregada = new PgSqlCommand("SELECT * FROM taller.tools_sp_ordentrabajodetalle_cantidad_entregada(:value);", pscConnection);
			cmdCantidadEntregada.Parameters.Add("value", PgSqlType.Int);
			foreach(DataSets.dsOrdenTrabajo.ordentrabajodetalleRow row_detalle in dsOrdenTrabajo2.ordentrabajodetalle.Rows) {
				cmdCantidadEntregada.Parameters["value"].Value = row_detalle.ordentrabajodetalleid;
				row_detalle.cantidadentregada = Convert.ToInt32(cmdCantidadEntregada.ExecuteScalar());
			}

			// New and Save both read grdDetalle.ActiveRow, so they stay off until a line is
			// activated.
			this.cmdNuevo.Enabled = false;
			this.cmdGuardar.Enabled = false;
		}

		private void grdDetalle_AfterRowActivate(object sender, System.EventArgs e)
		{
			// Entregas
			string SqlEntregas = "SELECT * FROM taller.entrega WHERE ordentrabajodetalleid = :ordentrabajoid ORDER BY entregaid";
			PgSqlDataAdapter da = new PgSqlDataAdapter(SqlEntregas, pscConnection);
			da.SelectCommand.Parameters.Add("ordentrabajoid",PgSqlType.Int).Value = Convert.ToInt32(grdDetalle.ActiveRow.Cells["ordentrabajodetalleid"].Value);
			// Cleared before the fill, which also discards any unsaved delivery rows for the
			// previous line.
			dsEntregas1.Clear();
			da.Fill(dsEntregas1, "entregas");
			// Every loaded delivery is locked. Only rows added afterwards by cdmNuevo_Click can be
			// edited.
			foreach(UltraGridRow ugr_RowEntrega in grdEntregas.Rows) {
				ugr_RowEntrega.Activation = Activation.Disabled;
			}
			this.cmdNuevo.Enabled = true;
			this.cmdGuardar.Enabled = true;
		}

		private void cdmNuevo_Click(object sender, System.EventArgs e)
		{
			PgSqlCommand cmd = new PgSqlCommand("select mecanicoid from taller.ordentrabajo where ordentrabajoid = :ordentrabajoid;", pscConnection);
			cmd.Parameters.Add("ordentrabajoid", PgSqlType.Int).Value = grdOrdenes.ActiveRow.Cells["ordentrabajoid"].Value;
			// A delivery can only be created once the order has a mechanic assigned, meaning
			// mecanicoid is non-zero. A null result is refused.
			object oMecanico = cmd.ExecuteScalar();
			if (!Convert.IsDBNull(oMecanico) && oMecanico != null && Convert.ToInt32(oMecanico) != 0) {
				// Reloads the active line first, which clears dsEntregas1. Any earlier unsaved new
				// row is dropped, so at most one new delivery is pending at a time.
				cmdRecargar_Click(sender,e);

				UltraGridRow ugr_Row = grdEntregas.DisplayLayout.Bands[0].AddNew();
				ugr_Row.Cells["ordentrabajodetalleid"].Value = grdDetalle.ActiveRow.Cells["ordentrabajodetalleid"].Value;
				// Gives the row a key unique within dsEntregas1 (see iCodigo).
				ugr_Row.Cells["entregaid"].Value = iCodigo++;
				ugr_Row.Cells["fecha"].Value = Tools.Now(pscConnection);
				grdEntregas.ActiveRow = ugr_Row;
				// Editing starts in cantidad. Enter then walks the cells through
				// grdEntregas_KeyDown.
				grdEntregas.ActiveCell = ugr_Row.Cells["cantidad"];
				grdEntregas.PerformAction(UltraGridAction.EnterEditMode,false,false);
			}
			else {
				AlertasSistema.Error("No se puede Entregar productos hasta que se asigne un Encargado a la O/T");
			}
		}

		private void cmdGuardar_Click(object sender, System.EventArgs e)
		{
			// The transaction is opened before the permission check, so each early return below
			// must roll it back.
			PgSqlTransaction ptr = pscConnection.BeginTransaction();

			// The line's servicio flag picks which permission set is required. The cast throws if
			// servicio is null.
			if ((bool)this.grdDetalle.ActiveRow.Cells["servicio"].Value) {
				try
				{
					ValidacionFormulario.ValidarPermisos(pscConnection, sUser, ValidacionFormulario.Permisos(true,true,true,false,false,false,false,true));
				}
				catch(GalnelinException ex)
				{
					ptr.Rollback();
					Galnelin.Bodega.AlertasSistema.Error(ex.Message);
					return;
				}
			} else {
				try
				{
					ValidacionFormulario.ValidarPermisos(pscConnection, sUser, ValidacionFormulario.Permisos(true,true,true,false,false,false,true,false));
				}
				catch(GalnelinException ex)
				{
					ptr.Rollback();
					Galnelin.Bodega.AlertasSistema.Error(ex.Message);
					return;
				}
			}

			// Walks every row in the table, loaded ones included. Rows lacking cantidad, tipo or
			// mecanicoid are skipped silently, with no message.
			foreach (DataSets.dsEntregas.entregasRow row_Entrega in dsEntregas1.entregas.Rows) {
				if(!row_Entrega.IscantidadNull() && !row_Entrega.IstipoNull() && !row_Entrega.IsmecanicoidNull()) {
					Entrega objEntrega = new Entrega(pscConnection);

					// Added rows are inserted. Modified rows are updated by entregaid.
					switch(row_Entrega.RowState) {
						case DataRowState.Added: 
							objEntrega.OperacionSql = Tools.OperacionSql.Insertar;
							break;
						case DataRowState.Modified:
							objEntrega.OperacionSql = Tools.OperacionSql.Actualizar;
							objEntrega.Codigo = row_Entrega.entregaid;
							break;
					}

					objEntrega.DetalleId = row_Entrega.ordentrabajodetalleid;
					objEntrega.Cantidad = row_Entrega.cantidad;
					objEntrega.Tipo = row_Entrega.tipo;
					objEntrega.Fecha = row_Entrega.fecha;

					if(row_Entrega.IsmecanicoidNull()) { objEntrega.Mecanico = -1; }
					else { objEntrega.Mecanico = row_Entrega.mecanicoid; }
					
					// A single failure rolls back the whole batch. For example, if the second of
					// three rows fails, the first is not kept either.
					if(!objEntrega.SalvarBaseDatos(ptr)) {
						ptr.Rollback();
						Galnelin.Bodega.AlertasSistema.Error("No se pudo almacenar la entrega.\n" + objEntrega.Message);
						return;
					}
				}
			}

			ptr.Commit();
			AlertasSistema.Saved();
			// Reloads the order's lines so cantidadentregada reflects the saved deliveries. It
			// also disables New and Save again.
			grdOrdenes_AfterRowActivate(sender, e);
		}
		#endregion

		// - Event Handlers
		#region Event Handlers
		private void osOption_ValueChanged(object sender, System.EventArgs e)
		{
			this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			switch((string)this.osOption.CheckedItem.DataValue) {
				case "sinentregar":
					this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters["estado"].FilterConditions.Add(FilterComparisionOperator.Equals,0);
					break;
				case "enentrega":
					this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters["estado"].FilterConditions.Add(FilterComparisionOperator.Equals,3);
					break;
				case "entregados":
					this.grdDetalle.DisplayLayout.Bands[0].ColumnFilters["estado"].FilterConditions.Add(FilterComparisionOperator.Equals,4);
					break;
				case "todos":
					break;
			}
			// Moves the grid to the last row in the band after filtering.
			this.grdDetalle.PerformAction(UltraGridAction.LastRowInBand, false, false);
		}

		private void cmdRecargar_Click(object sender, System.EventArgs e)
		{
			// grdDetalle_AfterRowActivate reads ActiveRow without a check, so it is only called
			// when a line is selected.
			if(grdDetalle.ActiveRow != null) {
				grdDetalle_AfterRowActivate(this, System.EventArgs.Empty);
			}
		}

		private void cmdRecargarOrdenes_Click(object sender, System.EventArgs e)
		{
 			// A full reload also clears and refills the mecanico and entrega_tipo tables behind
 			// the dropdowns.
 			LoadOrdenes();
		}

		private void cmdCerrar_Click(object sender, System.EventArgs e)
		{
 			this.Close();
		}

		private void cmdRecargar_Detalle_Click(object sender, System.EventArgs e)
		{
 			if(grdOrdenes.ActiveRow != null) {
				grdOrdenes_AfterRowActivate(sender, System.EventArgs.Empty);
			}
		}

		private void txtFiltro_ValueChanged(object sender, System.EventArgs e)
		{
 			// Previous filters are cleared on every keystroke, so empty text shows all orders.
 			this.grdOrdenes.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
			if(this.txtFiltro.Text != "") {
				// The values 1 to 4 come from the osOption1 items set in the designer. Order and
				// cone need an exact match. Client and vehicle use a wildcard match on the id
				// column, so "12" matches any id containing 12.
				switch((int)this.osOption1.Value) {
					case 1: //orden trabajo
						this.grdOrdenes.DisplayLayout.Bands[0].ColumnFilters["ordentrabajoid"].FilterConditions.Add(FilterComparisionOperator.Equals,this.txtFiltro.Text);
						break;
					case 2: //cono
						this.grdOrdenes.DisplayLayout.Bands[0].ColumnFilters["conito"].FilterConditions.Add(FilterComparisionOperator.Equals,this.txtFiltro.Text);
						break;
					case 3: //cliente
						this.grdOrdenes.DisplayLayout.Bands[0].ColumnFilters["clienteid"].FilterConditions.Add(FilterComparisionOperator.Like,"*" + this.txtFiltro.Text + "*");
						break;
					case 4: //vehiculo
						this.grdOrdenes.DisplayLayout.Bands[0].ColumnFilters["vehiculoid"].FilterConditions.Add(FilterComparisionOperator.Like,"*" + this.txtFiltro.Text + "*");
						break;
				}
			}
		}
		#endregion

		// - Private implementation
		#region Private implementation
		private void grdEntregas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+Enter discards the active row's edits and jumps to Save. Plain Enter on the
			// mechanic cell commits the row and jumps to Save. Anywhere else, Enter moves to the
			// next cell as Tab does.
			if(e.KeyCode == Keys.Enter) {
				if(e.Control) {
					if(this.grdEntregas.ActiveRow != null) {
						this.grdEntregas.ActiveRow.CancelUpdate();
					}
					this.cmdGuardar.Focus();
				}
				else {
					if(this.grdEntregas.ActiveCell != null && (string)this.grdEntregas.ActiveCell.Column.Key == "mecanicoid") {
						// Commits the grid edits into the DataRow so cmdGuardar_Click sees
						// cantidad, tipo and mecanicoid as set.
						this.grdEntregas.ActiveRow.Update();
						this.cmdGuardar.Focus();
					}
					else {
						this.grdEntregas.PerformAction(UltraGridAction.NextCellByTab,false,false);
					}
				}
			}
		}

		private void frmEntregas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// F8 works anywhere on the form because KeyPreview is on. It has the same
			// preconditions as the New button, even while that button is disabled, and does
			// nothing until an order and a line item are selected.
			if(e.KeyCode == Keys.F8 && this.grdOrdenes.ActiveRow != null && this.grdDetalle.ActiveRow != null) {
				this.cdmNuevo_Click(sender,System.EventArgs.Empty);
			}
 		}

		#endregion
	}
}
