/*
 * A Windows Forms user control that lists a workshop's earlier work orders linked to the current
 * one, in a grid that nests each order's suggested work and hidden state history beneath it. The
 * host hands in the database connection, the client dataset and the current work-order dataset
 * through write-only properties. LoadData reads the first row of those datasets to build its query
 * parameters. Three check boxes behave as exclusive filters (client, vehicle or both) and reload
 * the grid when checked. Double-click or Enter opens the selected order, and the two claim buttons
 * store the chosen order's id on the current order and raise PublicarReclamo.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Galnelin.Bodega;
using Galnelin.WorkShop.DataSets;
using Infragistics.Win;

namespace Galnelin.WorkShop.COrdenTrabajo
{
	/// <summary>
	/// Summary description for cOrdenTrabajo_Historial.
	/// </summary>
	public class cOrdenTrabajo_Historial : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Holds the history rows shown in grdHistorial, kept apart from dsOrdenTrabajo1, which
		/// holds the order being edited.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOTHistorial;
		private Galnelin.WorkShop.DataSets.dsEstado dsEstado1;
		private System.Windows.Forms.ImageList ilImages;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdHistorial;
		private System.Windows.Forms.Panel panel5;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOTAmbos;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOTVehiculo;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOTCliente;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddEstado;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		/// <summary>
		/// Current order supplied by the host; LoadData, the claim buttons and the DsOrdenTrabajo
		/// setter all read its first ordentrabajo row, so that row must exist.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		private System.Windows.Forms.GroupBox groupBox1;

		private PgSqlConnection pscConnection;
		/// <summary>
		/// Set by the Sucursal property, then overwritten by LoadData with the current order's
		/// sucursal; passed to the order form opened on double-click.
		/// </summary>
		private string sSucursal;
		public delegate void PublicarReclamoHandler();
		public event PublicarReclamoHandler PublicarReclamo;
        private Infragistics.Win.Misc.UltraButton cmdReclamo;
		private Infragistics.Win.Misc.UltraButton cmdCambiarReclamo;
		private string sUser;
        public Galnelin.Core.Users_Login.UsersLogin UserActual;

		public cOrdenTrabajo_Historial()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Binds the estado column to the hidden ddEstado list, so the stored estadoid is shown
			// as the descripcion that ddEstado maps to it.
			this.grdHistorial.DisplayLayout.Bands[0].Columns["estado"].ValueList = this.ddEstado;
			this.grdHistorial.DisplayLayout.Bands[0].Columns["estado"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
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

		protected virtual void OnPublicarReclamo()
		{
			// With no subscribers the event is null, so the check keeps the call from throwing.
			if (this.PublicarReclamo != null)
			{
				this.PublicarReclamo();
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cOrdenTrabajo_Historial));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("conito");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipopago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordencompra");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_exonerada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_vip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto_entregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoorden");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamo_ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigolistaprecio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajotrabajosugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoordentrabajodetalle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajohojainspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_cotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_plantilla");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajotrabajosugerido", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadsugerida");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadautorizada");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cancelado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("en_ordentrabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajoordentrabajodetalle", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajohojainspeccion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_inspeccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_servicio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_sintoma");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_servicio", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_estado", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("red");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_cotizacion", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_plantilla", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("estado", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("max_minutes");
            this.dsOTHistorial = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.dsEstado1 = new Galnelin.WorkShop.DataSets.dsEstado();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.grdHistorial = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cmdCambiarReclamo = new Infragistics.Win.Misc.UltraButton();
            this.cmdReclamo = new Infragistics.Win.Misc.UltraButton();
            this.chkOTAmbos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOTVehiculo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkOTCliente = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ddEstado = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
            this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dsOTHistorial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistorial)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOTAmbos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOTVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOTCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsOTHistorial
            // 
            this.dsOTHistorial.DataSetName = "dsOrdenTrabajo";
            this.dsOTHistorial.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOTHistorial.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsEstado1
            // 
            this.dsEstado1.DataSetName = "dsEstado";
            this.dsEstado1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsEstado1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "");
            this.ilImages.Images.SetKeyName(1, "edit_1.png");
            this.ilImages.Images.SetKeyName(2, "Clost.png");
            this.ilImages.Images.SetKeyName(3, "tools.png");
            this.ilImages.Images.SetKeyName(4, "DG.png");
            this.ilImages.Images.SetKeyName(5, "products.png");
            this.ilImages.Images.SetKeyName(6, "Hoja de Inspeccion.png");
            this.ilImages.Images.SetKeyName(7, "Preferences.png");
            this.ilImages.Images.SetKeyName(8, "Copiar OTexemple.png");
            this.ilImages.Images.SetKeyName(9, "Gauchos en hamaca-1.jpg");
            this.ilImages.Images.SetKeyName(10, "Copiar Cotizaciones_1.png");
            // 
            // grdHistorial
            // 
            this.grdHistorial.DataMember = null;
            this.grdHistorial.DataSource = this.dsOTHistorial;
            this.grdHistorial.DisplayLayout.AddNewBox.Prompt = "Add ...";
            this.grdHistorial.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.Caption = "# Orden";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Header.Caption = "Cliente";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(210, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.Header.Caption = "Placa";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(87, 0);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Format = "dd/MMM/yyyy";
            ultraGridColumn4.Header.Caption = "Fecha";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(108, 0);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "Contacto";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(136, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLight;
            ultraGridColumn6.CellAppearance = appearance3;
            ultraGridColumn6.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn6.Header.Caption = "Observaciones";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Vertical;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(240, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Width = 130;
            ultraGridColumn7.Header.Caption = "Sucursal";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Header.Caption = "Mecanico";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(118, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLight;
            ultraGridColumn9.CellAppearance = appearance4;
            ultraGridColumn9.Header.Caption = "Cono";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn9.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Header.Caption = "Estado";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(85, 0);
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance5;
            ultraGridColumn11.Header.Caption = "Kms.";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 14;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(95, 0);
            ultraGridColumn17.Header.VisiblePosition = 24;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 27;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 28;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 16;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 17;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 18;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.Caption = "Tipo";
            ultraGridColumn23.Header.VisiblePosition = 19;
            ultraGridColumn23.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn23.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn24.Header.VisiblePosition = 20;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn25.Header.VisiblePosition = 21;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.Caption = "Vin";
            ultraGridColumn26.Header.VisiblePosition = 22;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn26.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn26.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(89, 0);
            ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.Caption = "Mecánico";
            ultraGridColumn28.Header.VisiblePosition = 23;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn28.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(193, 0);
            ultraGridColumn29.Header.Caption = "Vendedor";
            ultraGridColumn29.Header.VisiblePosition = 25;
            ultraGridColumn29.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn29.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn29.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(210, 0);
            ultraGridColumn29.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn29.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn30.Header.VisiblePosition = 31;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 29;
            ultraGridColumn33.Header.VisiblePosition = 33;
            ultraGridColumn34.Header.VisiblePosition = 32;
            ultraGridColumn35.Header.VisiblePosition = 34;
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
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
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
            ultraGridColumn35});
            ultraGridBand1.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn36.Header.Caption = "Cód. T. Sugerido";
            ultraGridColumn36.Header.VisiblePosition = 0;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn36.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn36.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(86, 19);
            ultraGridColumn36.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn36.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn36.Width = 86;
            ultraGridColumn37.Header.VisiblePosition = 10;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 99;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            ultraGridColumn38.CellAppearance = appearance9;
            ultraGridColumn38.Header.Caption = "# Cotización";
            ultraGridColumn38.Header.VisiblePosition = 11;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn38.RowLayoutColumnInfo.OriginY = 2;
            ultraGridColumn38.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(100, 0);
            ultraGridColumn38.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn38.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn38.Width = 157;
            ultraGridColumn39.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            ultraGridColumn39.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn39.Header.Caption = "Codigo Producto";
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn39.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn39.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(145, 19);
            ultraGridColumn39.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn39.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn39.Width = 131;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn40.CellAppearance = appearance10;
            ultraGridColumn40.Header.Caption = "Cant. S.";
            ultraGridColumn40.Header.VisiblePosition = 3;
            ultraGridColumn40.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn40.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn40.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(60, 19);
            ultraGridColumn40.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn40.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn40.Width = 71;
            ultraGridColumn41.Header.Caption = "Precio";
            ultraGridColumn41.Header.VisiblePosition = 4;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn41.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn41.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn41.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 19);
            ultraGridColumn41.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn41.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn41.Width = 70;
            ultraGridColumn42.Header.Caption = "Descuento";
            ultraGridColumn42.Header.VisiblePosition = 5;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn42.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn42.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn42.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(0, 19);
            ultraGridColumn42.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn42.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn42.Width = 74;
            ultraGridColumn43.Header.Caption = "Aut.";
            ultraGridColumn43.Header.VisiblePosition = 6;
            ultraGridColumn43.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn43.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn43.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 19);
            ultraGridColumn43.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn43.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn43.Width = 42;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance11;
            ultraGridColumn44.Header.Caption = "Cant. A.";
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 10;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(66, 0);
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn44.Width = 56;
            ultraGridColumn45.Header.Caption = "Descripción";
            ultraGridColumn45.Header.VisiblePosition = 2;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(327, 0);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.Width = 199;
            ultraGridColumn46.Header.VisiblePosition = 12;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.Caption = "Canc.";
            ultraGridColumn47.Header.VisiblePosition = 8;
            ultraGridColumn47.RowLayoutColumnInfo.OriginX = 12;
            ultraGridColumn47.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn47.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 19);
            ultraGridColumn47.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn47.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn47.Width = 34;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ultraGridColumn48.CellAppearance = appearance12;
            ultraGridColumn48.Header.Caption = "Observaciones";
            ultraGridColumn48.Header.VisiblePosition = 13;
            ultraGridColumn48.RowLayoutColumnInfo.OriginX = 14;
            ultraGridColumn48.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(131, 0);
            ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn49.Header.Caption = "Req.";
            ultraGridColumn49.Header.VisiblePosition = 9;
            ultraGridColumn49.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn49.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn49.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(50, 0);
            ultraGridColumn49.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn49.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn49.Width = 33;
            ultraGridColumn50.Header.VisiblePosition = 14;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 15;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 16;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 17;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 18;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 19;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 20;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 21;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 22;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 23;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 24;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 25;
            ultraGridColumn61.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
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
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61});
            ultraGridBand2.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn62.Header.Caption = "Código Detalle";
            ultraGridColumn62.Header.VisiblePosition = 0;
            ultraGridColumn62.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(92, 0);
            ultraGridColumn62.Width = 86;
            ultraGridColumn63.Header.VisiblePosition = 7;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn63.Width = 99;
            ultraGridColumn64.Header.Caption = "Código Producto";
            ultraGridColumn64.Header.VisiblePosition = 1;
            ultraGridColumn64.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
            ultraGridColumn64.Width = 131;
            ultraGridColumn65.Header.Caption = "Cantidad";
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn65.Width = 71;
            ultraGridColumn66.Header.Caption = "Precio";
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn66.Width = 70;
            ultraGridColumn67.Header.Caption = "Descuento";
            ultraGridColumn67.Header.VisiblePosition = 5;
            ultraGridColumn67.Width = 74;
            ultraGridColumn68.Header.Caption = "Descripcion";
            ultraGridColumn68.Header.VisiblePosition = 2;
            ultraGridColumn68.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(216, 0);
            ultraGridColumn68.Width = 199;
            ultraGridColumn69.Header.Caption = "Estado";
            ultraGridColumn69.Header.VisiblePosition = 6;
            ultraGridColumn69.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 0);
            ultraGridColumn69.Width = 42;
            ultraGridColumn70.Header.VisiblePosition = 8;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 9;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 10;
            ultraGridColumn73.Header.VisiblePosition = 11;
            ultraGridColumn74.Header.VisiblePosition = 12;
            ultraGridColumn75.Header.VisiblePosition = 13;
            ultraGridColumn76.Header.VisiblePosition = 14;
            ultraGridColumn77.Header.VisiblePosition = 15;
            ultraGridColumn78.Header.VisiblePosition = 16;
            ultraGridColumn79.Header.VisiblePosition = 17;
            ultraGridColumn80.Header.VisiblePosition = 18;
            ultraGridColumn81.Header.VisiblePosition = 19;
            ultraGridColumn82.Header.VisiblePosition = 20;
            ultraGridColumn83.Header.VisiblePosition = 21;
            ultraGridColumn84.Header.VisiblePosition = 22;
            ultraGridColumn85.Header.VisiblePosition = 23;
            ultraGridColumn86.Header.VisiblePosition = 24;
            ultraGridBand3.Columns.AddRange(new object[] {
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
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86});
            ultraGridBand3.Hidden = true;
            ultraGridBand3.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn87.Header.Caption = "Código";
            ultraGridColumn87.Header.VisiblePosition = 0;
            ultraGridColumn87.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(71, 0);
            ultraGridColumn87.Width = 67;
            ultraGridColumn88.Header.VisiblePosition = 1;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn88.Width = 99;
            ultraGridColumn89.Header.Caption = "Cantidad";
            ultraGridColumn89.Header.VisiblePosition = 2;
            ultraGridColumn89.Width = 131;
            ultraGridColumn90.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn90.Header.Caption = "Fecha";
            ultraGridColumn90.Header.VisiblePosition = 3;
            ultraGridColumn90.Width = 199;
            ultraGridColumn91.Header.Caption = "Tipo";
            ultraGridColumn91.Header.VisiblePosition = 4;
            ultraGridColumn91.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn91.Width = 71;
            ultraGridColumn92.Header.Caption = "Mecanico";
            ultraGridColumn92.Header.VisiblePosition = 5;
            ultraGridColumn92.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(200, 0);
            ultraGridColumn92.Width = 70;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92});
            ultraGridBand4.Hidden = true;
            ultraGridBand4.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn93.Header.Caption = "Numero de Inspección";
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn93.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(119, 0);
            ultraGridColumn93.Width = 70;
            ultraGridColumn94.Header.VisiblePosition = 1;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn94.Width = 99;
            ultraGridColumn95.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn95.Header.Caption = "Fecha Inspección";
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridColumn95.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(171, 0);
            ultraGridColumn95.Width = 80;
            ultraGridColumn96.Header.Caption = "Mecanico";
            ultraGridColumn96.Header.VisiblePosition = 3;
            ultraGridColumn96.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(165, 0);
            ultraGridColumn96.Width = 90;
            ultraGridColumn97.Header.VisiblePosition = 4;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn97.Width = 80;
            ultraGridColumn98.Header.VisiblePosition = 5;
            ultraGridColumn99.Header.VisiblePosition = 6;
            ultraGridColumn100.Header.VisiblePosition = 7;
            ultraGridColumn101.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101});
            ultraGridBand5.Hidden = true;
            ultraGridBand5.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn102.Header.VisiblePosition = 0;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn102.Width = 51;
            ultraGridColumn103.Header.Caption = "Inspección";
            ultraGridColumn103.Header.VisiblePosition = 1;
            ultraGridColumn103.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(608, 0);
            ultraGridColumn103.Width = 99;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn102,
            ultraGridColumn103});
            ultraGridBand6.Hidden = true;
            ultraGridBand6.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand6.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn104.Header.VisiblePosition = 0;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn104.Width = 51;
            ultraGridColumn105.Header.Caption = "Servicios";
            ultraGridColumn105.Header.VisiblePosition = 1;
            ultraGridColumn105.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(608, 0);
            ultraGridColumn105.Width = 99;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn104,
            ultraGridColumn105});
            ultraGridBand7.Hidden = true;
            ultraGridBand7.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand7.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn106.Header.VisiblePosition = 0;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn106.Width = 51;
            ultraGridColumn107.Header.Caption = "Sintoma";
            ultraGridColumn107.Header.VisiblePosition = 1;
            ultraGridColumn107.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(345, 0);
            ultraGridColumn107.Width = 99;
            ultraGridColumn108.Header.Caption = "Descripción";
            ultraGridColumn108.Header.VisiblePosition = 2;
            ultraGridColumn108.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(263, 0);
            ultraGridColumn108.Width = 80;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108});
            ultraGridBand8.Hidden = true;
            ultraGridBand8.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand8.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridBand9.CardSettings.LabelWidth = 51;
            ultraGridColumn109.Header.VisiblePosition = 0;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn109.Width = 20;
            ultraGridColumn110.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.None;
            ultraGridColumn110.Header.Caption = "Estado";
            ultraGridColumn110.Header.VisiblePosition = 1;
            ultraGridColumn110.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(174, 0);
            ultraGridColumn110.Width = 86;
            ultraGridColumn111.Format = "dd/MM/yyyy hh:mm:ss tt";
            ultraGridColumn111.Header.Caption = "Fecha";
            ultraGridColumn111.Header.VisiblePosition = 2;
            ultraGridColumn111.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(185, 0);
            ultraGridColumn111.Width = 131;
            ultraGridColumn112.Header.VisiblePosition = 3;
            ultraGridColumn113.Header.VisiblePosition = 4;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113});
            ultraGridBand9.Hidden = true;
            ultraGridBand9.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            ultraGridBand9.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn114.Header.VisiblePosition = 0;
            ultraGridColumn115.Header.VisiblePosition = 1;
            ultraGridColumn116.Header.VisiblePosition = 2;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116});
            ultraGridBand10.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 0;
            ultraGridColumn118.Header.VisiblePosition = 1;
            ultraGridColumn119.Header.VisiblePosition = 2;
            ultraGridColumn120.Header.VisiblePosition = 3;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120});
            ultraGridBand11.Hidden = true;
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.grdHistorial.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdHistorial.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
            this.grdHistorial.DisplayLayout.InterBandSpacing = 3;
            this.grdHistorial.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdHistorial.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdHistorial.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdHistorial.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdHistorial.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdHistorial.DisplayLayout.Override.NullText = "";
            this.grdHistorial.DisplayLayout.Override.TipStyleCell = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdHistorial.DisplayLayout.Override.TipStyleRowConnector = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdHistorial.DisplayLayout.Override.TipStyleScroll = Infragistics.Win.UltraWinGrid.TipStyle.Hide;
            this.grdHistorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHistorial.Location = new System.Drawing.Point(3, 45);
            this.grdHistorial.Name = "grdHistorial";
            this.grdHistorial.Size = new System.Drawing.Size(764, 392);
            this.grdHistorial.TabIndex = 35;
            this.grdHistorial.Text = "Historial de Ordenes de Trabajo";
            this.grdHistorial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdHistorial_KeyDown);
            this.grdHistorial.DoubleClick += new System.EventHandler(this.grdHistorial_DoubleClick);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cmdCambiarReclamo);
            this.panel5.Controls.Add(this.cmdReclamo);
            this.panel5.Controls.Add(this.chkOTAmbos);
            this.panel5.Controls.Add(this.chkOTVehiculo);
            this.panel5.Controls.Add(this.chkOTCliente);
            this.panel5.Controls.Add(this.ddEstado);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(3, 17);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(764, 28);
            this.panel5.TabIndex = 34;
            // 
            // cmdCambiarReclamo
            // 
            appearance1.BorderColor = System.Drawing.SystemColors.Control;
            appearance1.Image = 10;
            this.cmdCambiarReclamo.Appearance = appearance1;
            this.cmdCambiarReclamo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdCambiarReclamo.ImageList = this.ilImages;
            this.cmdCambiarReclamo.Location = new System.Drawing.Point(516, 0);
            this.cmdCambiarReclamo.Name = "cmdCambiarReclamo";
            this.cmdCambiarReclamo.Size = new System.Drawing.Size(124, 28);
            this.cmdCambiarReclamo.TabIndex = 38;
            this.cmdCambiarReclamo.Text = "Cambiar Reclamo";
            this.cmdCambiarReclamo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdCambiarReclamo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdCambiarReclamo.Visible = false;
            this.cmdCambiarReclamo.Click += new System.EventHandler(this.cmdCambiarReclamo_Click);
            // 
            // cmdReclamo
            // 
            appearance2.BorderColor = System.Drawing.SystemColors.Control;
            appearance2.Image = 1;
            this.cmdReclamo.Appearance = appearance2;
            this.cmdReclamo.Dock = System.Windows.Forms.DockStyle.Right;
            this.cmdReclamo.ImageList = this.ilImages;
            this.cmdReclamo.Location = new System.Drawing.Point(640, 0);
            this.cmdReclamo.Name = "cmdReclamo";
            this.cmdReclamo.Size = new System.Drawing.Size(124, 28);
            this.cmdReclamo.TabIndex = 37;
            this.cmdReclamo.Text = "Realizar Reclamo";
            this.cmdReclamo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.cmdReclamo.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.cmdReclamo.Visible = false;
            this.cmdReclamo.Click += new System.EventHandler(this.cmdReclamo_Click);
            // 
            // chkOTAmbos
            // 
            this.chkOTAmbos.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkOTAmbos.Location = new System.Drawing.Point(248, 0);
            this.chkOTAmbos.Name = "chkOTAmbos";
            this.chkOTAmbos.Size = new System.Drawing.Size(152, 28);
            this.chkOTAmbos.TabIndex = 3;
            this.chkOTAmbos.Text = "O/T de Ambos Juntos";
            this.chkOTAmbos.CheckedChanged += new System.EventHandler(this.chkOTAmbos_CheckedChanged);
            // 
            // chkOTVehiculo
            // 
            this.chkOTVehiculo.Checked = true;
            this.chkOTVehiculo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOTVehiculo.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkOTVehiculo.Location = new System.Drawing.Point(120, 0);
            this.chkOTVehiculo.Name = "chkOTVehiculo";
            this.chkOTVehiculo.Size = new System.Drawing.Size(128, 28);
            this.chkOTVehiculo.TabIndex = 1;
            this.chkOTVehiculo.Text = "O/T del Vehiculo";
            this.chkOTVehiculo.CheckedChanged += new System.EventHandler(this.chkOTVehiculo_CheckedChanged);
            // 
            // chkOTCliente
            // 
            this.chkOTCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkOTCliente.Location = new System.Drawing.Point(0, 0);
            this.chkOTCliente.Name = "chkOTCliente";
            this.chkOTCliente.Size = new System.Drawing.Size(120, 28);
            this.chkOTCliente.TabIndex = 0;
            this.chkOTCliente.Text = "O/T del Cliente";
            this.chkOTCliente.CheckedChanged += new System.EventHandler(this.chkOTCliente_CheckedChanged);
            // 
            // ddEstado
            // 
            this.ddEstado.DataMember = "estado";
            this.ddEstado.DataSource = this.dsEstado1;
            ultraGridColumn121.Header.VisiblePosition = 0;
            ultraGridColumn122.Header.VisiblePosition = 1;
            ultraGridColumn123.Header.VisiblePosition = 2;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123});
            ultraGridBand12.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.ddEstado.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ddEstado.DisplayMember = "descripcion";
            this.ddEstado.Location = new System.Drawing.Point(436, 4);
            this.ddEstado.Name = "ddEstado";
            this.ddEstado.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.ddEstado.Size = new System.Drawing.Size(24, 24);
            this.ddEstado.TabIndex = 36;
            this.ddEstado.ValueMember = "estadoid";
            this.ddEstado.Visible = false;
            // 
            // dsCliente1
            // 
            this.dsCliente1.DataSetName = "dsCliente";
            this.dsCliente1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dsOrdenTrabajo1
            // 
            this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
            this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grdHistorial);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(770, 440);
            this.groupBox1.TabIndex = 36;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Historial";
            // 
            // cOrdenTrabajo_Historial
            // 
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "cOrdenTrabajo_Historial";
            this.Size = new System.Drawing.Size(770, 440);
            ((System.ComponentModel.ISupportInitialize)(this.dsOTHistorial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsEstado1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHistorial)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOTAmbos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOTVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOTCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		public void LoadData()
		{
			string sWhere;

			// Picks one WHERE clause from the check boxes in the order client, vehicle, both; if
			// none is checked it returns without clearing the grid. Every clause leaves out the
			// current order itself.
			if(this.chkOTCliente.Checked)
				sWhere = " FROM taller.ordentrabajo ot1 WHERE ot1.clienteid = :clienteid AND ot1.ordentrabajoid <> :ordentrabajoid ";
			else if(this.chkOTVehiculo.Checked)
				sWhere = " FROM taller.ordentrabajo ot1 WHERE ot1.vehiculoid = :vehiculoid AND ot1.ordentrabajoid <> :ordentrabajoid ";
			else if(this.chkOTAmbos.Checked)
				sWhere = " FROM taller.ordentrabajo ot1 WHERE (ot1.clienteid = :clienteid or ot1.vehiculoid = :vehiculoid ) AND ot1.ordentrabajoid <> :ordentrabajoid ";
			else 
				return;

			string sSQLOT = "SELECT ot1.ordentrabajoid, " +
                                      "ot1.fecha, " +
                                      "ot1.kilometraje, " +
                                      "ot1.sucursal, " +
                                      "ot1.estado," +
                                     "(select initcap(vend.nombre) " +
                                        "from taller.ordentrabajo ot join " +
                                             "public.vendedores vend on ot.vendedorid = vend.codigovendedor " +
                                        "where ot.ordentrabajoid = ot1.ordentrabajoid )as nombrevendedor," +
                                    "(select initcap(mec.nombre || ' ' || mec.apellido) as mecanico " +
                                    "from taller.ordentrabajo ot join" +
                                         " taller.mecanico mec on ot.mecanicoid =mec.mecanicoid " +
                                    "where ot.ordentrabajoid = ot1.ordentrabajoid ) as nombremecanico," +
                                      "ot1.tipoorden" +
                                       sWhere + " ORDER BY ot1.ordentrabajoid;";

			// The same FROM/WHERE text is reused as a subquery, so the suggested-work and state
			// rows belong to exactly the orders loaded into the first table.
			string sSQLOTID = "SELECT ordentrabajoid" + sWhere;

			string sTrabSug = "SELECT trabajosugeridoid," +
								" ordentrabajoid," +
								" descripcion," +
								" cantidadsugerida," +
								" requerido," +
								" autorizado," +
								" cantidadautorizada," +
								" cancelado," +
								" notas " +
								"FROM taller.trabajosugerido WHERE ordentrabajoid in (" + sSQLOTID + ");";
			
			string sSQLEstados = "SELECT * FROM taller.t_ordentrabajo_estado WHERE ordentrabajoid in (" + sSQLOTID + ") ORDER BY fecha;"; 


			// Clearing first drops rows left from an earlier filter, because Fill only adds or
			// merges rows.
			this.dsOTHistorial.Clear();
			PgSqlDataAdapter daOTHistorial = new PgSqlDataAdapter(sSQLOT, this.pscConnection);

			daOTHistorial.SelectCommand.Parameters.Clear();
			try
			{
				// With no client row, or a null client dataset, the clienteid parameter is
				// skipped; the vehicle and order rows below are not guarded and an empty table
				// throws.
				daOTHistorial.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = ((dsCliente.clienteRow)this.dsCliente1.cliente.Rows[0]).clienteid;
			}
			catch(IndexOutOfRangeException)
			{}
			catch(NullReferenceException)
			{}
			
			daOTHistorial.SelectCommand.Parameters.Add("vehiculoid", PgSqlType.Integer).Value = ((dsCliente.vehiculoRow)this.dsCliente1.vehiculo.Rows[0]).vehiculoid;
			daOTHistorial.SelectCommand.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = ((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;

			this.sSucursal = ((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).sucursal;

			daOTHistorial.Fill(this.dsOTHistorial, "ordentrabajo");
			
			// The parameters added above stay on the command, so each later query reuses them
			// after only its text is changed.
			daOTHistorial.SelectCommand.CommandText = sTrabSug;
			daOTHistorial.Fill(this.dsOTHistorial, "trabajosugerido");

			// If the state history cannot be read, the error is swallowed: the orders and
			// suggested work stay loaded, and the state table stays empty.
			try
			{
				daOTHistorial.SelectCommand.CommandText = sSQLEstados;
				daOTHistorial.Fill(this.dsOTHistorial, "t_ordentrabajo_estado");
			}
			catch(Exception)
			{
			}
		}

		private void chkOTCliente_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking a box does nothing. Clearing the other two boxes raises their handlers,
			// but those return at once because their boxes are now unchecked, so LoadData runs
			// once.
			if(this.chkOTCliente.Checked)
			{
				this.chkOTVehiculo.Checked = false;
				this.chkOTAmbos.Checked = false;
				LoadData();
			}
		}

		private void chkOTVehiculo_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkOTVehiculo.Checked)
			{
				this.chkOTCliente.Checked = false;
				this.chkOTAmbos.Checked = false;
				LoadData();
			}
		}

		private void chkOTAmbos_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.chkOTAmbos.Checked)
			{
				this.chkOTCliente.Checked = false;
				this.chkOTVehiculo.Checked = false;
				LoadData();
			}
		}

		private void grdHistorial_DoubleClick(object sender, System.EventArgs e)
		{
			//
			// Primero revisamos que en la fila seleccionada sea una orden de trabajo 
			//
			if(this.grdHistorial.ActiveRow != null && this.grdHistorial.ActiveRow.Band.Index == 0)
			{
				// The opened form gets the connection's UserId as its user, the stored sucursal
				// and UserActual. Assigning MdiParent needs the control to sit inside a form.
				frmOrden_Trabajo frmOT = new frmOrden_Trabajo(pscConnection, this.sSucursal, this.pscConnection.UserId, this.UserActual);
				frmOT.RecuperarOrdenTrabajo((int)this.grdHistorial.ActiveRow.Cells["ordentrabajoid"].Value);
				
				frmOT.MdiParent = this.ParentForm.MdiParent;
				frmOT.Show();
			}
		}
		
		private void grdHistorial_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter takes the same path as a double-click, so keyboard users can open the selected
			// order.
			if(e.KeyCode == Keys.Return)
				grdHistorial_DoubleClick(sender, System.EventArgs.Empty);
		}

		private void cmdReclamo_Click(object sender, System.EventArgs e)
		{
			// Acts only while the current order has no claimed order yet; replacing an existing
			// link goes through cmdCambiarReclamo_Click.
			if(((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).Isreclamo_ordentrabajoidNull())
			{
				int iOrdenTrabajoId = -1;
				if(this.grdHistorial.ActiveRow != null)
				{
					//
					// Si el grupo de filas (band) al que pertenece es 0 significa que es la orden de trabajo
					// si es el 1 significa que es una fila del historial
					if(this.grdHistorial.ActiveRow.Band.Index == 0)
						iOrdenTrabajoId = (int)this.grdHistorial.ActiveRow.Cells["ordentrabajoid"].Value;
					else
						iOrdenTrabajoId = (int)this.grdHistorial.ActiveRow.ParentRow.Cells["ordentrabajoid"].Value;


					// The database is updated first; the in-memory row and the event change only
					// after the update succeeds.
					if(!ActualizarOrdenTrabajo(iOrdenTrabajoId))
						return;

					((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).reclamo_ordentrabajoid = iOrdenTrabajoId;

					this.OnPublicarReclamo();
				}
			}
		}

		/// <summary>
		/// Writes iOrdenTrabajoId into reclamo_ordentrabajoid of the current order. Zero affected
		/// rows or a PgSqlException shows an alert and returns false; other exception types are not
		/// caught.
		/// </summary>
		private bool ActualizarOrdenTrabajo(int iOrdenTrabajoId)
		{
			/*
			 * Esta funcion anotara en la orden de trabajo la que queda en medio.  Un reclamo de Orden de trabajo es
			 * una orden que debera quedar con todo lo pedido por el cliente (servicios, repuestos, etc), pero debera
			 * arreglar ese servicio que no quedo bien.  Esta funcion es la encargada de hacer esa anotacion.
			 */

			const string sSQL = "UPDATE taller.ordentrabajo SET reclamo_ordentrabajoid = :value " +
				"WHERE ordentrabajoid = :ordentrabajoid;";

			PgSqlCommand pcmmdUpdate = new PgSqlCommand(sSQL, this.pscConnection);
			pcmmdUpdate.Parameters.Add("value", PgSqlType.Integer).Value = iOrdenTrabajoId;
			pcmmdUpdate.Parameters.Add("ordentrabajoid", PgSqlType.Integer).Value = ((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).ordentrabajoid;

			try
			{
				if(pcmmdUpdate.ExecuteNonQuery() <= 0)
				{
					AlertasSistema.Error("No pudo actualizarse la orden de trabajo, intente la operación mas tarde.");
					return false;
				}
			}
			catch(PgSqlException excp)
			{
				AlertasSistema.Error("Error en la operación: " + excp.Message);
				return false;
			}
			//
			//  Si todo el procedimiento anterior corrio sin problemas
			//  retornamos un *TRUE* para que el procedimiento realice
			//  la llamada al evento de avisarle al Objecto Padre (Formulario Principal) 
			//  que el reclamo se hizo satisfactoriamente y que tome las acciones correspondientes
			//  para informar esacto al usuario.
			// 
			
			return true;
		}

		/// <summary>
		/// Same steps as cmdReclamo_Click, but without the null check, so an existing claim link is
		/// overwritten.
		/// </summary>
		private void cmdCambiarReclamo_Click(object sender, System.EventArgs e)
		{
			int iOrdenTrabajoId = -1;
			
			if(this.grdHistorial.ActiveRow != null)
			{
				//
				// Si el grupo de filas (band) al que pertenece es 0 significa que es la orden de trabajo
				// si es el 1 significa que es una fila del historial
				if(this.grdHistorial.ActiveRow.Band.Index == 0)
					iOrdenTrabajoId = (int)this.grdHistorial.ActiveRow.Cells["ordentrabajoid"].Value;
				else
					iOrdenTrabajoId = (int)this.grdHistorial.ActiveRow.ParentRow.Cells["ordentrabajoid"].Value;

				if(!ActualizarOrdenTrabajo(iOrdenTrabajoId))
					return;

				((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).reclamo_ordentrabajoid = iOrdenTrabajoId;
				this.OnPublicarReclamo();
			}
		}

		[CategoryAttribute("Data"),
		DescriptionAttribute("Conexion a la base de datos")]
		public Devart.Data.PostgreSql.PgSqlConnection Connection
		{
			set
			{
				this.pscConnection = value;
			}
		}

		[CategoryAttribute("Data"),
		DescriptionAttribute("Dataset de Orden de Trabajo, es en este DataSet que se cargara el detalle")]
		public Galnelin.WorkShop.DataSets.dsOrdenTrabajo DsOrdenTrabajo
		{
			set
			{
				this.dsOrdenTrabajo1 = value;
				// An order of type "R" gets the claim button. Once a claimed order is already
				// stored, that button gives way to the change button, whatever the type.
				if(((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).tipoorden == "R")
					this.cmdReclamo.Visible = true;

				if(!((dsOrdenTrabajo.ordentrabajoRow)this.dsOrdenTrabajo1.ordentrabajo.Rows[0]).Isreclamo_ordentrabajoidNull())
				{
					this.cmdReclamo.Visible = false;
					this.cmdCambiarReclamo.Visible = true;
				}
			}
		}


		[CategoryAttribute("Data"),
		DescriptionAttribute("Dataset de Cliente, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
		public Galnelin.WorkShop.DataSets.dsCliente Cliente
		{
			set
			{
				// Only the reference is stored; LoadData reads the client and vehicle ids from it
				// when it next runs.
				this.dsCliente1 = value;
			}
		}

		[CategoryAttribute("Data"),
		DescriptionAttribute("Dataset de Estados, necesario si se quiere sincronizar con algun otro objeto que use el mismo dataset")]
		public Galnelin.WorkShop.DataSets.dsEstado DsEstado
		{
			set
			{
				this.dsEstado1 = value;
				//
				// Activar el DataSet en ese ddlist
				this.ddEstado.DataSource = this.dsEstado1;
			}
		}


		[CategoryAttribute("Data"),
		DescriptionAttribute("Sucursal en la que se esta trabajando")]
		public string Sucursal
		{
			set
			{
				this.sSucursal = value;
			}
		}


		[CategoryAttribute("Data"),
		DescriptionAttribute("Usuario activo en el sistema")]
		public string User
		{
			set
			{
				sUser = value;
			}
		}

    }
}
