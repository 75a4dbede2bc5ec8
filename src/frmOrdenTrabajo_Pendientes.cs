/*
 * A dialog that lists a client's pending work orders and their detail lines in a grid, and lets
 * the user tick detail lines in the "Agregar" column and confirm them. Either constructor first
 * sets up the connection and then calls LoadData. LoadData reads the client id from the caller's
 * dataset and fills a separate local dataset. On Aceptar, each ticked line is passed to a database
 * function together with the caller's own order id, all inside a single transaction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Galnelin.Core;
using Galnelin.Bodega;

namespace Galnelin.WorkShop
{
	public class frmOrdenTrabajo_Pendientes : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pTop;
		private System.Windows.Forms.Panel pBottom;
		private System.Windows.Forms.Panel pFill;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombre;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSet1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo1;
		/// <summary>
		/// Caller's dataset: its first ordentrabajo row supplies clienteid to LoadData and
		/// ordentrabajoid to cmdAceptar_Click. Its entrega_tipo table feeds ddEntrega.
		/// dsOrdenTrabajo1 holds only the rows loaded here.
		/// </summary>
		private Galnelin.WorkShop.DataSets.dsOrdenTrabajo dsOrdenTrabajo2_Original;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Infragistics.Win.UltraWinGrid.UltraDropDown ddEntrega;
		private Galnelin.WorkShop.DataSets.dsCliente dsCliente1;
		private Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion dsVehiculoEspecificacion1;
		private Infragistics.Win.Misc.UltraButton cmdCancelar;
		private Infragistics.Win.Misc.UltraButton cmdAceptar;
		private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
		private Galnelin.Core.ConnectionPool cpPool;
		/// <summary>
		/// True only when this form took the connection from the pool, so only then does Dispose
		/// hand it back.
		/// </summary>
		private bool usaPool;
		private Devart.Data.PostgreSql.PgSqlConnection pscConnection;

		/// <summary>
		/// Uses the caller's connection and never closes it. pCliente.cliente and
		/// pOrdenTrabajo.ordentrabajo must each have at least one row, or indexing [0] throws.
		/// </summary>
		public frmOrdenTrabajo_Pendientes(Devart.Data.PostgreSql.PgSqlConnection pConnection, Galnelin.WorkShop.DataSets.dsOrdenTrabajo pOrdenTrabajo, Galnelin.WorkShop.DataSets.dsCliente pCliente)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			dsOrdenTrabajo2_Original = pOrdenTrabajo;
			// InitializeComponent bound ddEntrega to a new empty dataset, so it must be rebound
			// here to show the caller's entrega_tipo rows in the detail "Estado" column.
			this.ddEntrega.DataSource = dsOrdenTrabajo2_Original;

			this.pscConnection = pConnection;
			this.usaPool = false;
			this.txtNombre.Text = pCliente.cliente[0].nombre;
			LoadData();

		}

		public frmOrdenTrabajo_Pendientes(String sConnection, Galnelin.WorkShop.DataSets.dsOrdenTrabajo pOrdenTrabajo, Galnelin.WorkShop.DataSets.dsCliente pCliente)
		{
			InitializeComponent();
			dsOrdenTrabajo2_Original = pOrdenTrabajo;
			this.ddEntrega.DataSource = dsOrdenTrabajo2_Original;
			// The pool connection stays open for the form's lifetime and is returned in Dispose.
			this.cpPool = Galnelin.Core.ConnectionPool.InstanceOf(sConnection);
			this.pscConnection = this.cpPool.Open();
			this.usaPool = true;
			this.txtNombre.Text = pCliente.cliente[0].nombre;
			LoadData();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The pooled connection is returned on both disposal paths, before base cleanup.
			if (this.usaPool)
			{
				this.cpPool.Close(this.pscConnection);
				this.pscConnection = null;
			}
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contactoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("conito");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipocliente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipopago");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("carnetexoneracion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordencompra");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("diascredito");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_exonerada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_vip");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto_entregado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("monto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoorden");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reclamo_ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigolistaprecio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vin");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedorid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombremecanico");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrevendedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoordentrabajodetalle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajohojainspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_estado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_cotizacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajot_ordentrabajo_plantilla");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajoordentrabajodetalle", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado", -1, "ddEntrega");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajosugeridoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_facturado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("facturar");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidadentregada");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("es_agregado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoprecioacordado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_precio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("permitir_cambio_descuento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidadventa");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_obligatorio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pre_autorizado");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("objeto_promocion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fila_padre_ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("canje_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_producto_especial");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hrs");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleentregas");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajodetalleentregas", 1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("entregaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajodetalleid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajohojainspeccion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanicoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerodocumento");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10v2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("notas");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_inspeccion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_servicio");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspecciont_hojainspeccion_sintoma");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_inspeccion", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_servicio", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("servicioid");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("hojainspecciont_hojainspeccion_sintoma", 3);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hojainspeccionid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sintomaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_estado", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estadoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("red");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_cotizacion", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ordentrabajot_ordentrabajo_plantilla", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordentrabajoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("plantillaid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("kilometraje");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("entrega_tipo", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1v31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
			this.pTop = new System.Windows.Forms.Panel();
			this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtNombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.pBottom = new System.Windows.Forms.Panel();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
			this.pFill = new System.Windows.Forms.Panel();
			this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsOrdenTrabajo1 = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			this.ddEntrega = new Infragistics.Win.UltraWinGrid.UltraDropDown();
			this.dsOrdenTrabajo2_Original = new Galnelin.WorkShop.DataSets.dsOrdenTrabajo();
			this.dsCliente1 = new Galnelin.WorkShop.DataSets.dsCliente();
			this.dsVehiculoEspecificacion1 = new Galnelin.WorkShop.DataSets.dsVehiculoEspecificacion();
			this.pTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNombre)).BeginInit();
			this.pBottom.SuspendLayout();
			this.pFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEntrega)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo2_Original)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).BeginInit();
			this.SuspendLayout();
			// 
			// pTop
			// 
			this.pTop.Controls.Add(this.ultraTextEditor1);
			this.pTop.Controls.Add(this.ultraOptionSet1);
			this.pTop.Controls.Add(this.ultraLabel2);
			this.pTop.Controls.Add(this.panel1);
			this.pTop.Controls.Add(this.ultraLabel1);
			this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pTop.Location = new System.Drawing.Point(0, 0);
			this.pTop.Name = "pTop";
			this.pTop.Size = new System.Drawing.Size(712, 96);
			this.pTop.TabIndex = 0;
			// 
			// ultraTextEditor1
			// 
			this.ultraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.ultraTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTextEditor1.Location = new System.Drawing.Point(0, 72);
			this.ultraTextEditor1.Name = "ultraTextEditor1";
			this.ultraTextEditor1.Size = new System.Drawing.Size(712, 22);
			this.ultraTextEditor1.TabIndex = 8;
			// 
			// ultraOptionSet1
			// 
			this.ultraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraOptionSet1.CheckedIndex = 0;
			this.ultraOptionSet1.Dock = System.Windows.Forms.DockStyle.Top;
			valueListItem1.DataValue = 1;
			valueListItem1.DisplayText = "Orden de Trabajo";
			valueListItem3.DataValue = 2;
			valueListItem3.DisplayText = "Numero Factura";
			valueListItem4.DataValue = 3;
			valueListItem4.DisplayText = "Código Producto";
			valueListItem5.DataValue = 4;
			valueListItem5.DisplayText = "Descripción";
			this.ultraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem3,
            valueListItem4,
            valueListItem5});
			this.ultraOptionSet1.ItemSpacingHorizontal = 15;
			this.ultraOptionSet1.Location = new System.Drawing.Point(0, 56);
			this.ultraOptionSet1.Name = "ultraOptionSet1";
			this.ultraOptionSet1.Size = new System.Drawing.Size(712, 16);
			this.ultraOptionSet1.TabIndex = 7;
			this.ultraOptionSet1.Text = "Orden de Trabajo";
			// 
			// ultraLabel2
			// 
			appearance1.FontData.BoldAsString = "True";
			this.ultraLabel2.Appearance = appearance1;
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel2.Location = new System.Drawing.Point(0, 40);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(712, 16);
			this.ultraLabel2.TabIndex = 6;
			this.ultraLabel2.Text = "Buscar por:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtNombre);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(712, 24);
			this.panel1.TabIndex = 5;
			// 
			// txtNombre
			// 
			this.txtNombre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.OfficeXP;
			this.txtNombre.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNombre.Location = new System.Drawing.Point(0, 0);
			this.txtNombre.Name = "txtNombre";
			this.txtNombre.ReadOnly = true;
			this.txtNombre.Size = new System.Drawing.Size(712, 22);
			this.txtNombre.TabIndex = 0;
			this.txtNombre.TabStop = false;
			// 
			// ultraLabel1
			// 
			appearance2.FontData.BoldAsString = "True";
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Location = new System.Drawing.Point(0, 0);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(712, 16);
			this.ultraLabel1.TabIndex = 4;
			this.ultraLabel1.Text = "Servicios pendientes de:";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cmdCancelar);
			this.pBottom.Controls.Add(this.cmdAceptar);
			this.pBottom.Controls.Add(this.ddEntrega);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 382);
			this.pBottom.Name = "pBottom";
			this.pBottom.Size = new System.Drawing.Size(712, 44);
			this.pBottom.TabIndex = 1;
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.Location = new System.Drawing.Point(356, 4);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(84, 36);
			this.cmdCancelar.TabIndex = 2;
			this.cmdCancelar.Text = "Cancelar";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Location = new System.Drawing.Point(268, 4);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(84, 36);
			this.cmdAceptar.TabIndex = 1;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// pFill
			// 
			this.pFill.Controls.Add(this.grdDetalle);
			this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pFill.Location = new System.Drawing.Point(0, 96);
			this.pFill.Name = "pFill";
			this.pFill.Size = new System.Drawing.Size(712, 286);
			this.pFill.TabIndex = 2;
			// 
			// grdDetalle
			// 
			this.grdDetalle.DataMember = "ordentrabajo";
			this.grdDetalle.DataSource = this.dsOrdenTrabajo1;
			this.grdDetalle.DisplayLayout.AddNewBox.Prompt = "Add ...";
			this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridColumn1.Header.Caption = "# O/T";
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(17, 0);
			ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn4.Header.Caption = "Vehiculo";
			ultraGridColumn4.Header.VisiblePosition = 2;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(9, 0);
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Header.Caption = "Fecha";
			ultraGridColumn5.Header.VisiblePosition = 3;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(26, 0);
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.VisiblePosition = 4;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn7.Header.Caption = "Observaciones";
			ultraGridColumn7.Header.VisiblePosition = 5;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn8.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn9.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn10.Header.VisiblePosition = 8;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn10.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn11.Header.VisiblePosition = 9;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn11.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn16.Header.VisiblePosition = 10;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn16.RowLayoutColumnInfo.OriginX = 14;
			ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn18.Header.VisiblePosition = 11;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.RowLayoutColumnInfo.OriginX = 16;
			ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Header.VisiblePosition = 12;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 18;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn15.Header.Caption = "Vehiculo";
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(101, 0);
			ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn17.Header.VisiblePosition = 15;
			ultraGridColumn17.Hidden = true;
			ultraGridColumn17.RowLayoutColumnInfo.OriginX = 24;
			ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn20.Header.VisiblePosition = 16;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.RowLayoutColumnInfo.OriginX = 26;
			ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn21.Header.VisiblePosition = 17;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn21.RowLayoutColumnInfo.OriginX = 28;
			ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn22.Header.VisiblePosition = 18;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn22.RowLayoutColumnInfo.OriginX = 30;
			ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn23.Header.VisiblePosition = 19;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.RowLayoutColumnInfo.OriginX = 32;
			ultraGridColumn23.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn23.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn23.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn24.Header.VisiblePosition = 20;
			ultraGridColumn24.Hidden = true;
			ultraGridColumn24.RowLayoutColumnInfo.OriginX = 34;
			ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn25.Header.VisiblePosition = 21;
			ultraGridColumn25.Hidden = true;
			ultraGridColumn25.RowLayoutColumnInfo.OriginX = 36;
			ultraGridColumn25.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn25.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn25.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn26.Header.VisiblePosition = 22;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn26.RowLayoutColumnInfo.OriginX = 38;
			ultraGridColumn26.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn26.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn26.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn27.Header.VisiblePosition = 23;
			ultraGridColumn27.Hidden = true;
			ultraGridColumn27.RowLayoutColumnInfo.OriginX = 40;
			ultraGridColumn27.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn27.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn27.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn28.Header.VisiblePosition = 24;
			ultraGridColumn29.Header.VisiblePosition = 25;
			ultraGridColumn30.Header.VisiblePosition = 26;
			ultraGridColumn31.Header.VisiblePosition = 27;
			ultraGridColumn32.Header.VisiblePosition = 28;
			ultraGridColumn34.Header.VisiblePosition = 29;
			ultraGridColumn100.Header.VisiblePosition = 30;
			ultraGridColumn114.Header.VisiblePosition = 32;
			ultraGridColumn118.Header.VisiblePosition = 33;
			ultraGridColumn123.Header.VisiblePosition = 31;
			ultraGridColumn126.Header.VisiblePosition = 34;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn16,
            ultraGridColumn18,
            ultraGridColumn3,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn17,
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
            ultraGridColumn34,
            ultraGridColumn100,
            ultraGridColumn114,
            ultraGridColumn118,
            ultraGridColumn123,
            ultraGridColumn126});
			ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn35.Header.VisiblePosition = 0;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn36.Header.VisiblePosition = 1;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn48.Header.Caption = "Código Producto";
			ultraGridColumn48.Header.VisiblePosition = 2;
			ultraGridColumn48.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn48.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn48.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(101, 0);
			ultraGridColumn48.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn48.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn50.Header.Caption = "Cant";
			ultraGridColumn50.Header.VisiblePosition = 3;
			ultraGridColumn50.RowLayoutColumnInfo.OriginX = 4;
			ultraGridColumn50.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn50.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(23, 0);
			ultraGridColumn50.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn50.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn53.Header.VisiblePosition = 4;
			ultraGridColumn53.Hidden = true;
			ultraGridColumn54.Header.VisiblePosition = 5;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn55.Header.Caption = "Descripción";
			ultraGridColumn55.Header.VisiblePosition = 6;
			ultraGridColumn55.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn55.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn55.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(203, 0);
			ultraGridColumn55.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn55.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn58.Header.Caption = "Estado";
			ultraGridColumn58.Header.VisiblePosition = 7;
			ultraGridColumn58.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn58.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn58.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(75, 0);
			ultraGridColumn58.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn58.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn58.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
			ultraGridColumn86.Header.VisiblePosition = 8;
			ultraGridColumn86.Hidden = true;
			ultraGridColumn86.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn86.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn86.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn86.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn90.Header.VisiblePosition = 9;
			ultraGridColumn90.Hidden = true;
			ultraGridColumn90.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn90.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn90.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn90.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn91.Header.VisiblePosition = 10;
			ultraGridColumn91.Hidden = true;
			ultraGridColumn91.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn91.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn91.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn91.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn92.Header.Caption = "Facturado";
			ultraGridColumn92.Header.VisiblePosition = 11;
			ultraGridColumn92.RowLayoutColumnInfo.OriginX = 10;
			ultraGridColumn92.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn92.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(23, 0);
			ultraGridColumn92.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn92.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn93.Header.Caption = "Agregar";
			ultraGridColumn93.Header.VisiblePosition = 12;
			ultraGridColumn93.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn93.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn93.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
			ultraGridColumn93.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn93.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn94.Header.Caption = "Cant Ent";
			ultraGridColumn94.Header.VisiblePosition = 13;
			ultraGridColumn94.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn94.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn94.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
			ultraGridColumn94.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn94.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn95.Header.VisiblePosition = 14;
			ultraGridColumn95.Hidden = true;
			ultraGridColumn95.RowLayoutColumnInfo.OriginX = 20;
			ultraGridColumn95.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn95.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn95.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn96.Header.VisiblePosition = 15;
			ultraGridColumn96.Hidden = true;
			ultraGridColumn96.RowLayoutColumnInfo.OriginX = 22;
			ultraGridColumn96.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn96.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn96.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn97.Header.VisiblePosition = 16;
			ultraGridColumn98.Header.VisiblePosition = 17;
			ultraGridColumn127.Header.VisiblePosition = 18;
			ultraGridColumn129.Header.VisiblePosition = 19;
			ultraGridColumn131.Header.VisiblePosition = 20;
			ultraGridColumn133.Header.VisiblePosition = 21;
			ultraGridColumn136.Header.VisiblePosition = 22;
			ultraGridColumn138.Header.VisiblePosition = 23;
			ultraGridColumn140.Header.VisiblePosition = 24;
			ultraGridColumn1v2.Header.VisiblePosition = 25;
			ultraGridColumn1v4.Header.VisiblePosition = 26;
			ultraGridColumn1v6.Header.VisiblePosition = 27;
			ultraGridColumn1v8.Header.VisiblePosition = 28;
			ultraGridColumn39.Header.VisiblePosition = 29;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn48,
            ultraGridColumn50,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn58,
            ultraGridColumn86,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn127,
            ultraGridColumn129,
            ultraGridColumn131,
            ultraGridColumn133,
            ultraGridColumn136,
            ultraGridColumn138,
            ultraGridColumn140,
            ultraGridColumn1v2,
            ultraGridColumn1v4,
            ultraGridColumn1v6,
            ultraGridColumn1v8,
            ultraGridColumn39});
			ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			ultraGridColumn40.Header.VisiblePosition = 0;
			ultraGridColumn41.Header.VisiblePosition = 1;
			ultraGridColumn43.Header.VisiblePosition = 2;
			ultraGridColumn44.Header.VisiblePosition = 3;
			ultraGridColumn46.Header.VisiblePosition = 4;
			ultraGridColumn49.Header.VisiblePosition = 5;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn46,
            ultraGridColumn49});
			ultraGridBand3.Hidden = true;
			ultraGridColumn107.Header.VisiblePosition = 0;
			ultraGridColumn113.Header.VisiblePosition = 1;
			ultraGridColumn174.Header.VisiblePosition = 2;
			ultraGridColumn1v9.Header.VisiblePosition = 3;
			ultraGridColumn1v1.Header.VisiblePosition = 4;
			ultraGridColumn10v2.Header.VisiblePosition = 5;
			ultraGridColumn1v10.Header.VisiblePosition = 6;
			ultraGridColumn1v11.Header.VisiblePosition = 7;
			ultraGridColumn1v12.Header.VisiblePosition = 8;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn107,
            ultraGridColumn113,
            ultraGridColumn174,
            ultraGridColumn1v9,
            ultraGridColumn1v1,
            ultraGridColumn10v2,
            ultraGridColumn1v10,
            ultraGridColumn1v11,
            ultraGridColumn1v12});
			ultraGridBand4.Hidden = true;
			ultraGridColumn1v5.Header.VisiblePosition = 0;
			ultraGridColumn1v7.Header.VisiblePosition = 1;
			ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn1v5,
            ultraGridColumn1v7});
			ultraGridBand5.Hidden = true;
			ultraGridColumn1v13.Header.VisiblePosition = 0;
			ultraGridColumn1v14.Header.VisiblePosition = 1;
			ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn1v13,
            ultraGridColumn1v14});
			ultraGridBand6.Hidden = true;
			ultraGridColumn1v17.Header.VisiblePosition = 0;
			ultraGridColumn1v21.Header.VisiblePosition = 1;
			ultraGridColumn1v23.Header.VisiblePosition = 2;
			ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn1v17,
            ultraGridColumn1v21,
            ultraGridColumn1v23});
			ultraGridBand7.Hidden = true;
			ultraGridColumn1v15.Header.VisiblePosition = 0;
			ultraGridColumn1v16.Header.VisiblePosition = 1;
			ultraGridColumn1v18.Header.VisiblePosition = 2;
			ultraGridColumn1v19.Header.VisiblePosition = 3;
			ultraGridColumn1v20.Header.VisiblePosition = 4;
			ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn1v15,
            ultraGridColumn1v16,
            ultraGridColumn1v18,
            ultraGridColumn1v19,
            ultraGridColumn1v20});
			ultraGridBand8.Hidden = true;
			ultraGridColumn1v22.Header.VisiblePosition = 0;
			ultraGridColumn1v24.Header.VisiblePosition = 1;
			ultraGridColumn1v25.Header.VisiblePosition = 2;
			ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn1v22,
            ultraGridColumn1v24,
            ultraGridColumn1v25});
			ultraGridBand9.Hidden = true;
			ultraGridColumn1v26.Header.VisiblePosition = 0;
			ultraGridColumn1v27.Header.VisiblePosition = 1;
			ultraGridColumn1v28.Header.VisiblePosition = 2;
			ultraGridColumn1v29.Header.VisiblePosition = 3;
			ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn1v26,
            ultraGridColumn1v27,
            ultraGridColumn1v28,
            ultraGridColumn1v29});
			ultraGridBand10.Hidden = true;
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
			this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
			this.grdDetalle.DisplayLayout.GroupByBox.Prompt = "Drag a column header here to group by that column.";
			this.grdDetalle.DisplayLayout.MaxColScrollRegions = 1;
			this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.grdDetalle.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
			this.grdDetalle.DisplayLayout.Override.GroupByColumnsHidden = Infragistics.Win.DefaultableBoolean.False;
			this.grdDetalle.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.grdDetalle.DisplayLayout.Override.NullText = "";
			this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdDetalle.Location = new System.Drawing.Point(0, 0);
			this.grdDetalle.Name = "grdDetalle";
			this.grdDetalle.Size = new System.Drawing.Size(712, 286);
			this.grdDetalle.TabIndex = 0;
			this.grdDetalle.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
			// 
			// dsOrdenTrabajo1
			// 
			this.dsOrdenTrabajo1.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsOrdenTrabajo1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// ddEntrega
			// 
			this.ddEntrega.DataMember = "entrega_tipo";
			this.ddEntrega.DataSource = this.dsOrdenTrabajo2_Original;
			ultraGridColumn1v30.Header.VisiblePosition = 0;
			ultraGridColumn1v31.Header.VisiblePosition = 1;
			ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn1v30,
            ultraGridColumn1v31});
			this.ddEntrega.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
			this.ddEntrega.DisplayMember = "descripcion";
			this.ddEntrega.Location = new System.Drawing.Point(672, 8);
			this.ddEntrega.Name = "ddEntrega";
			this.ddEntrega.PreferredDropDownSize = new System.Drawing.Size(0, 0);
			this.ddEntrega.Size = new System.Drawing.Size(36, 23);
			this.ddEntrega.TabIndex = 0;
			this.ddEntrega.ValueMember = "tipoid";
			this.ddEntrega.Visible = false;
			// 
			// dsOrdenTrabajo2_Original
			// 
			this.dsOrdenTrabajo2_Original.DataSetName = "dsOrdenTrabajo";
			this.dsOrdenTrabajo2_Original.Locale = new System.Globalization.CultureInfo("en-US");
			this.dsOrdenTrabajo2_Original.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
			// frmOrdenTrabajo_Pendientes
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(712, 426);
			this.Controls.Add(this.pFill);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.pTop);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "frmOrdenTrabajo_Pendientes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Trabajos Pendientes Ordenes de Trabajo";
			this.pTop.ResumeLayout(false);
			this.pTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSet1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNombre)).EndInit();
			this.pBottom.ResumeLayout(false);
			this.pFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ddEntrega)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsOrdenTrabajo2_Original)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsCliente1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsVehiculoEspecificacion1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Both fills use the same adapter and parameter; only the command text changes between
		/// them, so orders and details come from the same client.
		/// </summary>
		private void LoadData()
		{
			String sSQLOrdenTrabajo = "SELECT * FROM taller.tools_sp_ordentrabajo_pendiente(:clienteid);";
			String sSQLDetalle = "SELECT * FROM taller.tools_sp_ordentrabajodetalle_pendiente(:clienteid);";

			Devart.Data.PostgreSql.PgSqlDataAdapter da = new PgSqlDataAdapter(sSQLOrdenTrabajo, this.pscConnection);
			da.SelectCommand.Parameters.Add("clienteid", PgSqlType.VarChar).Value = this.dsOrdenTrabajo2_Original.ordentrabajo[0].clienteid;
			da.Fill(this.dsOrdenTrabajo1, "ordentrabajo");
			da.SelectCommand.CommandText = sSQLDetalle;
			da.Fill(this.dsOrdenTrabajo1, "ordentrabajodetalle");

			Devart.Data.PostgreSql.PgSqlCommand cmd = new PgSqlCommand("SELECT * FROM taller.tools_sp_ordentrabajodetalle_cantidad_entregada(:value);", this.pscConnection);
			cmd.Parameters.Add("value", PgSqlType.Int);
			// One query per detail line. facturar is reset so no line starts ticked.
			foreach(Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajodetalleRow oRow in this.dsOrdenTrabajo1.ordentrabajodetalle.Rows)
			{
				cmd.Parameters["value"].Value = oRow.ordentrabajodetalleid;
				oRow.cantidadentregada = Convert.ToInt32(cmd.ExecuteScalar());
				oRow.facturar = false;
			}

			cmd = new PgSqlCommand("SELECT especificacionid FROM taller.vehiculo WHERE vehiculoid = :value;", this.pscConnection);
			cmd.Parameters.Add("value", PgSqlType.Int);
			PgSqlCommand cmd2 = new PgSqlCommand("SELECT * FROM taller.tools_sp_especificacion(:value);", this.pscConnection);
			cmd2.Parameters.Add("value", PgSqlType.Int);
			// Two lookups per order, from vehicle to especificacionid and then to text. The result
			// is stored in cuentacredito, which the grid shows under the caption "Vehiculo".
			foreach (Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajoRow oRow in this.dsOrdenTrabajo1.ordentrabajo.Rows)
			{
				cmd.Parameters["value"].Value = oRow.vehiculoid;
				cmd2.Parameters["value"].Value = Convert.ToInt32(cmd.ExecuteScalar());
				oRow.cuentacredito = Convert.ToString(cmd2.ExecuteScalar());
			}
		}

		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		/// <summary>
		/// Every ticked line is sent with the same target order id. The first database error shows
		/// the message, rolls back every earlier call, and returns without committing. On success
		/// the form stays open.
		/// </summary>
		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
			Devart.Data.PostgreSql.PgSqlTransaction ptrans = this.pscConnection.BeginTransaction();
			Devart.Data.PostgreSql.PgSqlCommand cmdForDetalle = new PgSqlCommand("SELECT * FROM taller.tools_sp_cambiar_ordentrabajo_detalle(:id, :did);", this.pscConnection, ptrans);
			cmdForDetalle.Parameters.Add("id", PgSqlType.Int).Value = this.dsOrdenTrabajo2_Original.ordentrabajo[0].ordentrabajoid;
			cmdForDetalle.Parameters.Add("did", PgSqlType.Int);
			foreach(Galnelin.WorkShop.DataSets.dsOrdenTrabajo.ordentrabajodetalleRow oRow in this.dsOrdenTrabajo1.ordentrabajodetalle.Rows)
			{
				if (oRow.facturar)
				{
					cmdForDetalle.Parameters["did"].Value = oRow.ordentrabajodetalleid;
					try
					{
						cmdForDetalle.ExecuteScalar();
					}
					catch(Devart.Data.PostgreSql.PgSqlException ex)
					{
						Galnelin.Bodega.AlertasSistema.Error("No se puede guardar en este momento.\n" +ex.Message);
						ptrans.Rollback();
						return;
					}
				}
			}
			ptrans.Commit();
			Galnelin.Bodega.AlertasSistema.Saved();
		}

		/// <summary>
		/// Closing disposes the form, which returns a pooled connection.
		/// </summary>
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
